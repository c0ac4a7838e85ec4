/*
 * Level-end trigger: a collider named Nose Sphere entering stores SavedLevel18 = 18 in
 * PlayerPrefs, enables the GUITextures maz, res, men and kec, and two seconds later freezes time
 * and audio.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class toqqus17 : MonoBehaviour
{
	public GUITexture maz;

	public GUITexture res;

	public GUITexture men;

	public GUITexture kec;

	public int say;

	public toqqus17()
	{
		say = 1;
	}

	public virtual void Start()
	{
		// Undoes the global freeze a previous trigger may have left in place.
		Time.timeScale = 1f;
		AudioListener.pause = false;
		maz.enabled = false;
		res.enabled = false;
		men.enabled = false;
		kec.enabled = false;
	}

	public virtual void Update()
	{
	}

	public virtual IEnumerator OnTriggerEnter(Collider nesne)
	{
		if (nesne.collider.name == "Nose Sphere")
		{
			PlayerPrefs.SetInt("SavedLevel18", 18);
			maz.enabled = true;
			res.enabled = true;
			men.enabled = true;
			kec.enabled = true;
			yield return new WaitForSeconds(2);
			Time.timeScale = 0;
			AudioListener.pause = true;
		}
	}

	public virtual void Main()
	{
	}
}
