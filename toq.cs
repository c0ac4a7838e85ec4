/*
 * Obstacle: a collider named Nose Sphere entering its trigger shows qam, res and men, plays
 * musiqi, then half a second later freezes time, pauses audio and reloads the current scene.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class toq : MonoBehaviour
{
	public AudioClip musiqi;

	public GUITexture qam;

	public GUITexture res;

	public GUITexture men;

	public int say;

	public toq()
	{
		say = 1;
	}

	public virtual void Start()
	{
		qam.enabled = false;
	}

	public virtual void Update()
	{
	}

	/// <summary>
	/// Unity runs this IEnumerator as a coroutine.
	/// </summary>
	public virtual IEnumerator OnTriggerEnter(Collider nesne)
	{
		if (nesne.collider.name == "Nose Sphere")
		{
			qam.enabled = true;
			res.enabled = true;
			men.enabled = true;
			AudioSource.PlayClipAtPoint(musiqi, this.transform.position);
			yield return new WaitForSeconds(0.5f);
			Time.timeScale = 0;
			AudioListener.pause = true;
			Application.LoadLevel(Application.loadedLevelName);
		}
	}

	public virtual void Main()
	{
	}
}
