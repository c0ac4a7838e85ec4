/*
 * Level-end trigger: a collider named Nose Sphere entering stores SavedLevel12 = 12 in
 * PlayerPrefs, shows maz, res, men and kec, hides son and swit, and three seconds later freezes
 * time and audio.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class toqqus11 : MonoBehaviour
{
	public GameObject maz;

	public GameObject res;

	public GameObject men;

	public GameObject kec;

	public int say;

	public GameObject son;

	public GameObject swit;

	public toqqus11()
	{
		say = 1;
	}

	public virtual void Start()
	{
		// Undoes the global freeze a previous trigger may have left in place.
		Time.timeScale = 1f;
		AudioListener.pause = false;
		maz.SetActive(false);
		res.SetActive(false);
		men.SetActive(false);
		kec.SetActive(false);
	}

	public virtual void Update()
	{
	}

	public virtual IEnumerator OnTriggerEnter(Collider nesne)
	{
		if (nesne.collider.name == "Nose Sphere")
		{
			PlayerPrefs.SetInt("SavedLevel12", 12);
			maz.SetActive(true);
			res.SetActive(true);
			men.SetActive(true);
			kec.SetActive(true);
			son.SetActive(false);
			swit.SetActive(false);
			yield return new WaitForSeconds(3);
			Time.timeScale = 0;
			AudioListener.pause = true;
		}
	}

	public virtual void Main()
	{
	}
}
