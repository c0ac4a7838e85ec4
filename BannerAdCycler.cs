/*
 * Cycles a top banner and interleaves full-screen ads. Start calls loadAd and then starts
 * CycleAds. Each pass adds a 3D banner, waits three seconds and removes it. When i is a multiple
 * of 8 from 8 to 80, ten times in all, it also calls showAd and then loadAd.
 */
using UnityEngine;
using System.Collections;

public class BannerAdCycler : MonoBehaviour {
	// Use this for initialization
	void Start () {
		StartApp.StartAppWrapper.loadAd();
		StartCoroutine (CycleAds());
	}

	// Update is called once per frame
	void Update () {
		
	}

	IEnumerator CycleAds()
	{

		// There are 1001 passes of about three seconds each, roughly 50 minutes. The first showAd
		// comes after pass 8, about 27 seconds in.
		for (int i = 0; i <= 1000; i++) {

			StartApp.StartAppWrapper.addBanner (StartApp.StartAppWrapper.BannerType.THREED,  StartApp.StartAppWrapper.BannerPosition.TOP);
			yield return new WaitForSeconds (3);
			StartApp.StartAppWrapper.removeBanner (StartApp.StartAppWrapper.BannerPosition.TOP);
			if (i == 8) {
				
				StartApp.StartAppWrapper.showAd();
				// Calling loadAd right after showAd means every later showAd follows a load.
				StartApp.StartAppWrapper.loadAd();
			}
			if (i == 16) {
				
				StartApp.StartAppWrapper.showAd();
				StartApp.StartAppWrapper.loadAd();
			}
			if (i == 24) {
				
				StartApp.StartAppWrapper.showAd();
				StartApp.StartAppWrapper.loadAd();
			}
			if (i == 32) {
				
				StartApp.StartAppWrapper.showAd();
				StartApp.StartAppWrapper.loadAd();
			}
			if (i == 40) {
				
				StartApp.StartAppWrapper.showAd();
				StartApp.StartAppWrapper.loadAd();
			}	
			if (i == 48) {
				
				StartApp.StartAppWrapper.showAd();
				StartApp.StartAppWrapper.loadAd();
			}
			if (i == 56) {
				
				StartApp.StartAppWrapper.showAd();
				StartApp.StartAppWrapper.loadAd();
			}
			if (i == 64) {
				
				StartApp.StartAppWrapper.showAd();
				StartApp.StartAppWrapper.loadAd();
			}
			if (i == 72) {
				
				StartApp.StartAppWrapper.showAd();
				StartApp.StartAppWrapper.loadAd();
			}
			if (i == 80) {
				
				StartApp.StartAppWrapper.showAd();
				StartApp.StartAppWrapper.loadAd();
			}

		}
	}
}
