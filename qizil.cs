/*
 * Collectible: when a collider named Nose Sphere enters its trigger, it plays collectSound at its
 * own position and destroys its GameObject, while any other collider is ignored.
 */
using System;
using UnityEngine;

[Serializable]
public class qizil : MonoBehaviour
{
	public AudioClip collectSound;

	public float volume;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnTriggerEnter(Collider nesne)
	{
		if (nesne.collider.name == "Nose Sphere")
		{
			AudioSource.PlayClipAtPoint(collectSound, this.transform.position);
			UnityEngine.Object.Destroy(this.gameObject);
		}
	}

	public virtual void Main()
	{
	}
}
