using UnityEngine;

public class toxun : MonoBehaviour {

	public GUITexture sekil;
	// Use this for initialization
	void Start () {
		sekil.enabled = false;
		Debug.Log ("oldu");
		StartApp.StartAppWrapper.loadAd();
		
	}
	
	// Update is called once per frame
	void Update () {

	}
	void OnCollisionEnter(Collision collision)
	{	
		// The texture is shown only for this object, but any collision still shows an ad and
		// reloads.
		if (collision.gameObject.name == "Nose Sphere")
		{	
			sekil.enabled = true;
		}
		StartApp.StartAppWrapper.showAd();
		StartApp.StartAppWrapper.loadAd();
		// Reloading the scene resets it and hides the texture again in Start.
		Application.LoadLevel ("OceanIndie");	
	}
}
