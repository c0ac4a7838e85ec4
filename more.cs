/*
 * Touch button that opens a store page: Start sets the static ShowGUI flag, and Update shows the
 * GUITexture only while that flag is true.
 */
using System;
using UnityEngine;

[Serializable]
public class more : MonoBehaviour
{
	[NonSerialized]
	public static bool ShowGUI;

	public virtual void Start()
	{
		more.ShowGUI = true;
	}

	public virtual void Update()
	{
		if (more.ShowGUI)
		{
			this.guiTexture.enabled = true;
		}
		else
		{
			this.guiTexture.enabled = false;
		}
		if (more.ShowGUI && Input.touchCount > 0)
		{
			for (int i = 0; i < Input.touchCount; i++)
			{
				Touch touch = Input.GetTouch(i);
				// Reacts only to a touch beginning inside the texture, so holding a finger there
				// does not reopen the page.
				if (touch.phase == TouchPhase.Began && this.guiTexture.HitTest(touch.position))
				{
					this.guiTexture.enabled = true;
					Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.flightsimulator");
				}
			}
		}
	}

	public virtual void Main()
	{
	}
}
