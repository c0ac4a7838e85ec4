/*
 * Checks each script against what the player sees. Scene's constructor first resets the engine,
 * the ad counters and the fuel. Each test then builds its objects and sets fields as a scene
 * would, and runs one Frame so every Start runs. It then drives touches, contacts and further
 * frames. It asserts on the engine's static records (played clips, loaded levels, opened address,
 * PlayerPrefs, time state) and on StartAppWrapper's counters. Scene.Button's texture covers
 * 320..480 by 192..288, so a touch at 400,240 lands on it.
 */
using System;
using StartApp;
using UnityEngine;
using Xunit;

/// <summary>
/// One test for each thing the scripts do for the player.
/// </summary>
public class JobTests : Scene
{
	[Fact]
	public void StartButtonResetsTimeThenATouchOnItPlaysSesAndShowsYaz()
	{
		START start = Button("start").AddComponent<START>();
		start.reklam = new GameObject("reklam");
		start.str = new GameObject("str");
		start.yaz = new GameObject("yaz");
		start.ses = new AudioClip();
		// These are the values a frozen level leaves, so the first frame shows that Start restores
		// them.
		Time.timeScale = 0;
		AudioListener.pause = true;

		Engine.Frame(1);
		Assert.Equal(1, Time.timeScale);
		Assert.False(AudioListener.pause);
		Assert.False(start.yaz.activeSelf);

		Engine.Frame(1, Finger(TouchPhase.Began, 400, 240));
		Assert.Equal(start.ses, Assert.Single(AudioSource.played).Key);
		// The click is played at the button's own position.
		Assert.Equal(start.transform.position, AudioSource.played[0].Value);
		Assert.False(start.reklam.activeSelf || start.str.activeSelf);
		Assert.True(start.yaz.activeSelf);
	}

	[Fact]
	public void LevelButtonShowsFPlaysSesAndLoadsItsLevel()
	{
		knopka7 button = Button("level 6").AddComponent<knopka7>();
		button.f = new GameObject("f").AddComponent<GUIText>();
		button.ses = new AudioClip();

		Engine.Frame(1);
		Assert.False(button.f.enabled);

		Engine.Frame(1, Finger(TouchPhase.Began, 400, 240));
		Assert.True(button.f.enabled);
		Assert.Equal(button.ses, Assert.Single(AudioSource.played).Key);
		Assert.Equal("OceanIndie6", Application.loadedLevelName);
	}

	[Fact]
	public void StoreButtonsOpenEachTheirOwnAddress()
	{
		Button("more").AddComponent<more>();
		GameObject reklamButton = Button("reklam");
		reklamButton.AddComponent<reklam>();
		// Moving this button to 0.5,0.1 makes its texture span 320..480 by 0..96. Then 400,48 hits
		// only this button and 400,240 hits only the more button.
		reklamButton.transform.position = new Vector3(0.5f, 0.1f, 0);

		Engine.Frame(1, Finger(TouchPhase.Began, 400, 240));
		string moreURL = Application.openedURL;
		Assert.StartsWith("https://play.google.com/store/apps/details?id=", moreURL);

		Engine.Frame(1, Finger(TouchPhase.Began, 400, 48));
		Assert.StartsWith("https://play.google.com/store/apps/details?id=", Application.openedURL);
		// The two addresses differ, so each button opens its own.
		Assert.NotEqual(moreURL, Application.openedURL);
	}

	[Fact]
	public void MenuShowsAnAdAtStartAndOnDasAnotherBeforeTheMainMenu()
	{
		menu script = new GameObject("menu").AddComponent<menu>();
		script.das = Button("das").GetComponent<GUITexture>();

		// After Start, one ad has been shown, and adReady is true again even though showAd uses it
		// up, so a further ad was loaded afterwards.
		Engine.Frame(1);
		Assert.Equal(1, StartAppWrapper.adsShown);
		Assert.True(StartAppWrapper.adReady);

		Engine.Frame(1, Finger(TouchPhase.Began, 400, 240));
		Assert.Equal(2, StartAppWrapper.adsShown);
		Assert.True(StartAppWrapper.adReady);
		Assert.Equal("MainMenu", Application.loadedLevelName);
	}

	[Fact]
	public void FuelButtonAddsFiftyEachFrameHeldOnItAndFiftyMoreOnAPress()
	{
		Button("fuel").AddComponent<oyun>();

		// A Began touch on the button adds 50 for the held frame and 50 for the press, so the fuel
		// goes from 0 to 100.
		Engine.Frame(1, Finger(TouchPhase.Began, 400, 240));
		Assert.Equal(100, benzinsaygac.benzin);

		// A touch at 10,10 is outside the button and adds nothing.
		Engine.Frame(1, Finger(TouchPhase.Moved, 10, 10));
		Assert.Equal(100, benzinsaygac.benzin);

		// A Stationary touch on the button adds only the held-frame 50, so 100 becomes 150.
		Engine.Frame(1, Finger(TouchPhase.Stationary, 400, 240));
		Assert.Equal(150, benzinsaygac.benzin);
	}

	[Fact]
	public void TimerCountsDownAndDrainsFuelInItsFiveWindowsOnly()
	{
		GameObject timer = new GameObject("timer");
		GUIText text = timer.AddComponent<GUIText>();
		timer.AddComponent<zaman>().timer = 600;

		// The first frame shows the starting 600.
		Engine.Frame(0.125f);
		Assert.Equal("600", text.text);
		// Down to 0 in eighths of a second: five frames (x.5 to x.0) in each window, 1 taken once.
		for (int frame = 1; frame < 4800; frame++)
		{
			Engine.Frame(0.125f);
		}
		// 4800 frames of 0.125 seconds total exactly 600 seconds, since eighths add up with no
		// float drift. Taking one from each of the five windows leaves the fuel at -5.
		Assert.Equal(-5, benzinsaygac.benzin);
		Assert.Equal("0", text.text);
	}

	[Fact]
	public void CountdownShowsSecondsLeftAndLoadsUgursuzOnlyAtZero()
	{
		GameObject clock = new GameObject("clock");
		GUIText text = clock.AddComponent<GUIText>();
		// With san at 2 and one-second frames, the first frame leaves 1 and the second reaches 0.
		clock.AddComponent<saat>().san = 2;

		Engine.Frame(1);
		Assert.Equal("1", text.text);
		Assert.Empty(Application.loadedLevels);

		Engine.Frame(1);
		Assert.Equal("ugursuz", Application.loadedLevelName);
	}

	[Fact]
	public void GoldPickupPlaysItsSoundAndIsDestroyedByTheNose()
	{
		qizil gold = new GameObject("gold").AddComponent<qizil>();
		gold.collectSound = new AudioClip();
		gold.transform.position = new Vector3(1, 2, 3);

		// The nose's collider is passed as the other collider, as a trigger contact would pass it.
		Engine.Send(gold.gameObject, "OnTriggerEnter", Body("Nose Sphere"));
		Assert.Equal(gold.collectSound, Assert.Single(AudioSource.played).Key);
		Assert.Equal(new Vector3(1, 2, 3), AudioSource.played[0].Value);
		// Find only returns active objects still in Engine.objects, so null shows the pickup is
		// gone.
		Assert.Null(GameObject.Find("gold"));
	}

	[Fact]
	public void LevelFinishSavesTheLevelShowsThePanelsAndFreezesAfterThreeSeconds()
	{
		GameObject finish = new GameObject("finish");
		toqqus script = finish.AddComponent<toqqus>();
		script.maz = new GameObject("maz");
		script.res = new GameObject("res");
		script.men = new GameObject("men");
		script.kec = new GameObject("kec");
		script.son = new GameObject("son");
		script.swit = new GameObject("swit");
		// As an earlier finish leaves them.
		Time.timeScale = 0.5f;
		AudioListener.pause = true;

		Engine.Frame(1);
		Assert.Equal(1, Time.timeScale);
		Assert.False(AudioListener.pause);
		Assert.False(script.maz.activeSelf || script.res.activeSelf || script.men.activeSelf || script.kec.activeSelf);

		// The contact comes at game time 1, and the freeze is due three game seconds later.
		Engine.Send(finish, "OnTriggerEnter", Body("Nose Sphere"));
		Assert.Equal(1, PlayerPrefs.GetInt("SavedLevel1"));
		Assert.True(script.maz.activeSelf && script.res.activeSelf && script.men.activeSelf && script.kec.activeSelf);
		Assert.False(script.son.activeSelf || script.swit.activeSelf);

		// At game time 3, two seconds after contact, the level still runs. The next frame reaches
		// 4, the third second, and freezes it.
		Engine.Frame(2);
		Assert.Equal(1, Time.timeScale);
		Assert.False(AudioListener.pause);
		Engine.Frame(1);
		Assert.Equal(0, Time.timeScale);
		Assert.True(AudioListener.pause);
	}

	[Fact]
	public void ObstacleShowsQamPlaysMusiqiThenFreezesAndReloadsTheLevel()
	{
		// Loading the level first makes the obstacle's reload show up as a second entry with the
		// same name.
		Application.LoadLevel("OceanIndie3");
		toq obstacle = new GameObject("obstacle").AddComponent<toq>();
		obstacle.musiqi = new AudioClip();
		obstacle.qam = new GameObject("qam").AddComponent<GUITexture>();
		obstacle.res = new GameObject("res").AddComponent<GUITexture>();
		obstacle.men = new GameObject("men").AddComponent<GUITexture>();
		obstacle.res.enabled = false;
		obstacle.men.enabled = false;

		Engine.Frame(1);
		Assert.False(obstacle.qam.enabled);

		Engine.Send(obstacle.gameObject, "OnTriggerEnter", Body("Nose Sphere"));
		Assert.True(obstacle.qam.enabled && obstacle.res.enabled && obstacle.men.enabled);
		Assert.Equal(obstacle.musiqi, Assert.Single(AudioSource.played).Key);
		// Nothing reloads during the contact itself. The reload comes on a later frame, here half
		// a second on.
		Assert.Single(Application.loadedLevels);

		Engine.Frame(0.5f);
		Assert.Equal(0, Time.timeScale);
		Assert.True(AudioListener.pause);
		Assert.Equal(new[] { "OceanIndie3", "OceanIndie3" }, Application.loadedLevels);
	}

	[Fact]
	public void CrashShowsSekilAndAnAdAndReloadsOceanIndie()
	{
		toxun crash = new GameObject("ground").AddComponent<toxun>();
		crash.sekil = new GameObject("sekil").AddComponent<GUITexture>();

		Engine.Frame(1);
		Assert.False(crash.sekil.enabled);
		Assert.True(StartAppWrapper.adReady);

		Collision collision = new Collision();
		collision.gameObject = Body("Nose Sphere").gameObject;
		// OnCollisionEnter receives a Collision whose gameObject is the nose.
		Engine.Send(crash.gameObject, "OnCollisionEnter", collision);
		Assert.True(crash.sekil.enabled);
		Assert.Equal(1, StartAppWrapper.adsShown);
		// The ad loaded at Start is shown, and another is loaded in its place.
		Assert.True(StartAppWrapper.adReady);
		Assert.Equal("OceanIndie", Application.loadedLevelName);
	}

	[Fact]
	public void BannerCyclerShowsA3DBannerEachPassAndAFullScreenAdAfterPassEight()
	{
		new GameObject("ads").AddComponent<BannerAdCycler>();

		// A zero-second frame runs Start without advancing game time, so the passes count from 0.
		Engine.Frame(0);
		Assert.Equal(StartAppWrapper.BannerType.THREED, Assert.Single(StartAppWrapper.banners).Value);
		Assert.Equal(StartAppWrapper.BannerPosition.TOP, StartAppWrapper.banners[0].Key);

		// Passes 0 to 7 end at 3, 6, ... 24 seconds; pass 8 ends at 27.
		for (int pass = 0; pass < 8; pass++)
		{
			Engine.Frame(3);
		}
		Assert.Equal(0, StartAppWrapper.adsShown);
		// The frame ending at 27 shows the first full-screen ad. The banner list still holds one
		// entry, so the old banner came down as the new one went up.
		Engine.Frame(3);
		Assert.Equal(1, StartAppWrapper.adsShown);
		Assert.True(StartAppWrapper.adReady);
		Assert.Single(StartAppWrapper.banners);
	}

	[Fact]
	public void BannerRepeaterKeepsOneStandardBannerUpEverySecond()
	{
		new GameObject("ads").AddComponent<BannerRepeater>();

		Engine.Frame(0);
		Assert.True(StartAppWrapper.adReady);
		for (int second = 0; second < 5; second++)
		{
			// This is checked before each one-second frame, so exactly one standard banner is up
			// at every check.
			Assert.Equal(StartAppWrapper.BannerType.STANDARD, Assert.Single(StartAppWrapper.banners).Value);
			Engine.Frame(1);
		}
	}

	[Fact]
	public void ScalerStretchesYByTheScreenRatio()
	{
		ScreenRatioScaler scaler = new GameObject("panel").AddComponent<ScreenRatioScaler>();
		scaler.scaleOnRatio1 = new Vector2(0.2f, 0.3f);

		Engine.Frame(1);
		Assert.Equal(0.2f, scaler.transform.localScale.x);
		// On 800x480, y is 0.3 * 800 / 480 = 0.5, compared to five decimal places to allow for
		// float rounding.
		Assert.Equal(0.3f * Screen.width / Screen.height, scaler.transform.localScale.y, 5);
		Assert.Equal(1, scaler.transform.localScale.z);
	}

	[Fact]
	public void TapFacesTheTargetAndThrowsWithoutOne()
	{
		tap looker = new GameObject("looker").AddComponent<tap>();
		GameObject target = new GameObject("target");
		target.transform.position = new Vector3(3, 0, 4);

		Engine.Frame(1);
		// The looker is at the origin, and (3,0,4) has length 5, so facing it gives 0.6,0,0.8.
		Assert.Equal(new Vector3(0.6f, 0, 0.8f), looker.transform.forward);

		UnityEngine.Object.Destroy(target);
		// Call invokes with DoNotWrapExceptions, so the NullReferenceException the test expects
		// from the script escapes Frame as itself rather than wrapped.
		Assert.Throws<NullReferenceException>(() => Engine.Frame(1));
	}
}
