/*
 * Touch button that adds to the static benzinsaygac.benzin counter while the static ShowGUI flag,
 * set in Start, is true.
 */
using System;
using UnityEngine;

[Serializable]
public class oyun : MonoBehaviour
{
	[NonSerialized]
	public static bool ShowGUI;

	public virtual void Start()
	{
		oyun.ShowGUI = true;
	}

	public virtual void Update()
	{
		if (oyun.ShowGUI)
		{
			this.guiTexture.enabled = true;
		}
		else
		{
			this.guiTexture.enabled = false;
		}
		if (oyun.ShowGUI && Input.touchCount > 0)
		{
			for (int i = 0; i < Input.touchCount; i++)
			{
				Touch touch = Input.GetTouch(i);
				if (this.guiTexture.HitTest(touch.position))
				{
					// Each frame that a finger is held on the texture adds 50.
					benzinsaygac.benzin += 50;
				}
				// A touch that begins inside the texture passes both checks, so its first frame
				// adds 100 in total and later held frames add 50 each.
				if (touch.phase == TouchPhase.Began && this.guiTexture.HitTest(touch.position))
				{
					this.guiTexture.enabled = true;
					benzinsaygac.benzin += 50;
				}
			}
		}
	}

	public virtual void Main()
	{
	}
}
