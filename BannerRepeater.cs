/*
 * Start calls loadAd, then runs a coroutine that adds a standard top banner, waits one second and
 * removes it, for 1,000,001 passes, about 11.6 days.
 */
using UnityEngine;
using System.Collections;

public class BannerRepeater : MonoBehaviour {
	// Use this for initialization
	void Start () {
		StartApp.StartAppWrapper.loadAd();
		StartCoroutine (RepeatBanner());
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	IEnumerator RepeatBanner()
	{

		for (int i = 0; i <= 1000000; i++) {
	
			StartApp.StartAppWrapper.addBanner (StartApp.StartAppWrapper.BannerType.STANDARD,  StartApp.StartAppWrapper.BannerPosition.TOP);
			yield return new WaitForSeconds (1);
			StartApp.StartAppWrapper.removeBanner (StartApp.StartAppWrapper.BannerPosition.TOP);
		}

	}

}
