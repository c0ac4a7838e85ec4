/*
 * Start loads, shows and reloads an ad. When a first touch begins over das, Update shows the ad,
 * reloads and then switches to MainMenu.
 */
using UnityEngine;

public class menu : MonoBehaviour {

	public GUITexture das;

	void Start () {
		StartApp.StartAppWrapper.loadAd();
		StartApp.StartAppWrapper.showAd();
		StartApp.StartAppWrapper.loadAd();

	}
	
	// Update is called once per frame
	void Update () {
		if(Input.touchCount > 0 && das.HitTest(Input.GetTouch(0).position))
		{
			if(Input.GetTouch(0).phase == TouchPhase.Began)
			{

				StartApp.StartAppWrapper.showAd();
				StartApp.StartAppWrapper.loadAd();
				Application.LoadLevel("MainMenu");

			}
		}
	}
}
