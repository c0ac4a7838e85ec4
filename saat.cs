/*
 * Counts san down by Time.deltaTime, shows it rounded (2.6 reads "3"), and loads scene ugursuz
 * once it reaches zero.
 */
using System;
using UnityEngine;

[Serializable]
public class saat : MonoBehaviour
{
	public float san;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		san -= Time.deltaTime;
		if (san > 0)
		{
			this.guiText.text = san.ToString("F0");
		}
		if (san <= 0)
		{
			Application.LoadLevel("ugursuz");
		}
	}

	public virtual void Main()
	{
	}
}
