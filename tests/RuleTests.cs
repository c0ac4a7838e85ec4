/*
 * Pins down the rules the job tests rest on. A touch presses a button only when it begins on a
 * shown button. A Nose Sphere contact triggers the pickup, finish and obstacle, while a Wing
 * contact triggers none of them, yet a wing collision still crashes. The GUITexture finish freezes
 * two seconds after contact. The banner cycler's full-screen ads stop by pass 81. Each test starts
 * from the scene Scene resets and asserts on the engine's static records.
 */
using StartApp;
using UnityEngine;
using Xunit;

/// <summary>
/// The rules the jobs rest on: what counts as a press, which collider counts, when time freezes,
/// and where the timers and ad loops stop.
/// </summary>
public class RuleTests : Scene
{
	[Fact]
	public void OnlyATouchThatBeginsOnAShownButtonPressesIt()
	{
		knopka7 button = Button("level 6").AddComponent<knopka7>();
		button.f = new GameObject("f").AddComponent<GUIText>();

		// Moved and Stationary touches inside the button are not presses.
		Engine.Frame(1, Finger(TouchPhase.Moved, 400, 240));
		Engine.Frame(1, Finger(TouchPhase.Stationary, 400, 240));
		// 481,240 is one pixel past the right edge at 480, and 400,289 is one past the edge at
		// 288, so both touches miss even though they begin.
		Engine.Frame(1, Finger(TouchPhase.Began, 481, 240), Finger(TouchPhase.Began, 400, 289));
		Assert.True(button.guiTexture.enabled);
		Assert.Empty(Application.loadedLevels);
		Assert.False(button.f.enabled);

		// ShowGUI is static and so is shared by every knopka7. With it false, the texture is
		// hidden and a centred press does nothing.
		knopka7.ShowGUI = false;
		Engine.Frame(1, Finger(TouchPhase.Began, 400, 240));
		Assert.False(button.guiTexture.enabled);
		Assert.Empty(Application.loadedLevels);
		Assert.Empty(AudioSource.played);
	}

	[Fact]
	public void OnlyTheNoseCountsForPickupFinishAndObstacleButAnyCollisionCrashes()
	{
		Collider wing = Body("Wing");
		qizil gold = new GameObject("gold").AddComponent<qizil>();
		toqqus finish = new GameObject("finish").AddComponent<toqqus>();
		finish.maz = new GameObject("maz");
		finish.res = new GameObject("res");
		finish.men = new GameObject("men");
		finish.kec = new GameObject("kec");
		toq obstacle = new GameObject("obstacle").AddComponent<toq>();
		obstacle.qam = new GameObject("qam").AddComponent<GUITexture>();
		toxun crash = new GameObject("ground").AddComponent<toxun>();
		crash.sekil = new GameObject("sekil").AddComponent<GUITexture>();
		Engine.Frame(1);

		// Wing is a collider with a different name, so none of these three contacts count.
		Engine.Send(gold.gameObject, "OnTriggerEnter", wing);
		Engine.Send(finish.gameObject, "OnTriggerEnter", wing);
		Engine.Send(obstacle.gameObject, "OnTriggerEnter", wing);
		Collision collision = new Collision();
		collision.gameObject = wing.gameObject;
		Engine.Send(crash.gameObject, "OnCollisionEnter", collision);
		// Five seconds is longer than any freeze wait, so a freeze started by mistake would show
		// in timeScale.
		Engine.Frame(5);

		Assert.Same(gold.gameObject, GameObject.Find("gold"));
		Assert.Equal(0, PlayerPrefs.GetInt("SavedLevel1"));
		Assert.False(finish.maz.activeSelf);
		Assert.False(obstacle.qam.enabled);
		Assert.Empty(AudioSource.played);
		Assert.Equal(1, Time.timeScale);
		Assert.False(crash.sekil.enabled);
		// One ad shown and OceanIndie loaded show that the wing's collision did crash.
		Assert.Equal(1, StartAppWrapper.adsShown);
		Assert.Equal("OceanIndie", Application.loadedLevelName);
	}

	[Fact]
	public void GUITextureFinishShowsItsPanelsAndFreezesAfterTwoSeconds()
	{
		toqqus16 finish = new GameObject("finish").AddComponent<toqqus16>();
		finish.maz = new GameObject("maz").AddComponent<GUITexture>();
		finish.res = new GameObject("res").AddComponent<GUITexture>();
		finish.men = new GameObject("men").AddComponent<GUITexture>();
		finish.kec = new GameObject("kec").AddComponent<GUITexture>();

		Engine.Frame(1);
		Assert.False(finish.maz.enabled || finish.res.enabled || finish.men.enabled || finish.kec.enabled);

		Engine.Send(finish.gameObject, "OnTriggerEnter", Body("Nose Sphere"));
		Assert.Equal(17, PlayerPrefs.GetInt("SavedLevel17"));
		Assert.True(finish.maz.enabled && finish.res.enabled && finish.men.enabled && finish.kec.enabled);
		// Contact comes at game time 1. The frame at 2 still runs, and the frame at 3, two seconds
		// after contact, freezes.
		Engine.Frame(1);
		Assert.Equal(1, Time.timeScale);
		Engine.Frame(1);
		Assert.Equal(0, Time.timeScale);
		Assert.True(AudioListener.pause);
	}

	[Fact]
	public void BannerCyclerShowsNoFullScreenAdAfterPassEighty()
	{
		new GameObject("ads").AddComponent<BannerAdCycler>();

		Engine.Frame(0);
		// Through pass 80, ten full-screen ads have been shown.
		for (int pass = 0; pass <= 80; pass++)
		{
			Engine.Frame(3);
		}
		Assert.Equal(10, StartAppWrapper.adsShown);
		// Passes 81 to 1000 add no more ads and leave no banner up.
		for (int pass = 81; pass <= 1000; pass++)
		{
			Engine.Frame(3);
		}
		Assert.Equal(10, StartAppWrapper.adsShown);
		Assert.Empty(StartAppWrapper.banners);
	}
}
