/*
 * Touch button that loads scene OceanIndie6: Start hides label f and sets the static ShowGUI flag,
 * which every knopka7 instance shares, and Update uses that flag to show or hide the GUITexture.
 */
using System;
using UnityEngine;

[Serializable]
public class knopka7 : MonoBehaviour
{
	[NonSerialized]
	public static bool ShowGUI;

	public AudioClip ses;

	public GUIText f;

	public virtual void Start()
	{
		f.enabled = false;
		knopka7.ShowGUI = true;
	}

	public virtual void Update()
	{
		if (knopka7.ShowGUI)
		{
			this.guiTexture.enabled = true;
		}
		else
		{
			this.guiTexture.enabled = false;
		}
		if (knopka7.ShowGUI && Input.touchCount > 0)
		{
			for (int i = 0; i < Input.touchCount; i++)
			{
				Touch touch = Input.GetTouch(i);
				// Only a touch in its Began phase counts, so a finger held on the button fires
				// once rather than every frame.
				if (touch.phase == TouchPhase.Began && this.guiTexture.HitTest(touch.position))
				{
					this.guiTexture.enabled = true;
					f.enabled = true;
					AudioSource.PlayClipAtPoint(ses, this.transform.position);
					Application.LoadLevel("OceanIndie6");
				}
			}
		}
	}

	public virtual void Main()
	{
	}
}
