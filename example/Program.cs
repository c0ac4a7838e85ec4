/*
 * Runs the start screen and then a level by hand and prints what the scripts made of them. The
 * Texture and new GameObject calls build objects the way a scene would, and the GameObject
 * constructor adds each one to Engine.objects, so later Find and Frame calls see it. Script fields
 * are set before the first Engine.Frame, because that frame runs every script's Start.
 * Engine.Frame then supplies Finger touches, and Engine.Send supplies the nose collider. The
 * output lists which objects are shown, the clips played, the fuel, the timer text, the saved
 * level and the time state.
 */
using System;
using UnityEngine;

/// <summary>
/// Does the engine's part for the start screen and then a level, as their scenes would: builds the
/// objects, sets the scripts' fields, and runs frames, touches and contacts through the engine
/// stand-in. It prints what the scripts made of it.
/// </summary>
public static class Program
{
	/// <summary>
	/// Sets a GUITexture's viewport centre and size. At 0.5,0.5 with 0.2 by 0.2, it covers 320..480
	/// by 192..288 on the 800x480 screen, which is the area HitTest accepts.
	/// </summary>
	static GameObject Texture(string name, float x, float y)
	{
		GameObject gameObject = new GameObject(name);
		gameObject.AddComponent<GUITexture>();
		gameObject.transform.position = new Vector3(x, y, 0);
		gameObject.transform.localScale = new Vector3(0.2f, 0.2f, 1);
		return gameObject;
	}

	/// <summary>
	/// Converts the object's viewport centre to pixels so the touch lands inside its texture. For
	/// example, the fuel button at 0.9,0.1 gives 720,48.
	/// </summary>
	static Touch Finger(TouchPhase phase, GameObject on)
	{
		Touch touch = new Touch();
		touch.phase = phase;
		touch.position = new Vector2(on.transform.position.x * Screen.width, on.transform.position.y * Screen.height);
		return touch;
	}

	static void Show(params GameObject[] objects)
	{
		foreach (GameObject gameObject in objects)
		{
			Console.WriteLine("  " + gameObject.name + (gameObject.activeSelf ? " shown" : " hidden"));
		}
	}

	public static void Main()
	{
		Console.WriteLine("Start screen: a touch begins on the start button");
		START start = Texture("start button", 0.5f, 0.5f).AddComponent<START>();
		Texture("reklam", 0.5f, 0.1f).AddComponent<reklam>();
		// Find returns the reklam object built on the line before, because that object is active
		// and is the first with that name.
		start.reklam = GameObject.Find("reklam");
		start.str = new GameObject("str");
		start.yaz = new GameObject("yaz");
		start.ses = new AudioClip { name = "click" };
		// This touchless frame runs every Start, so the touch in the next frame reaches scripts
		// that are already set up.
		Engine.Frame(0.1f);
		Engine.Frame(0.1f, Finger(TouchPhase.Began, start.gameObject));
		Show(start.reklam, start.str, start.yaz);

		Console.WriteLine("Level 1: fuel pressed, the gold picked up, the finish reached");
		Collider nose = new GameObject("Nose Sphere").AddComponent<Collider>();
		GameObject fuel = Texture("fuel button", 0.9f, 0.1f);
		fuel.AddComponent<oyun>();
		GameObject timer = new GameObject("timer");
		timer.AddComponent<GUIText>();
		timer.AddComponent<zaman>().timer = 600;
		qizil gold = new GameObject("gold").AddComponent<qizil>();
		gold.collectSound = new AudioClip { name = "coin" };
		GameObject finish = new GameObject("finish");
		toqqus end = finish.AddComponent<toqqus>();
		end.maz = new GameObject("maz");
		end.res = new GameObject("res");
		end.men = new GameObject("men");
		end.kec = new GameObject("kec");
		end.son = new GameObject("son");
		end.swit = new GameObject("swit");
		// A touch begins on the fuel button, then one is held on it. The fuel test expects each of
		// these frames to add fuel, while the timer script runs in the same frames.
		Engine.Frame(0.5f, Finger(TouchPhase.Began, fuel));
		Engine.Frame(0.5f, Finger(TouchPhase.Stationary, fuel));
		Engine.Send(gold.gameObject, "OnTriggerEnter", nose);
		Engine.Send(finish, "OnTriggerEnter", nose);
		// The contact above came at game time 1.0, and the finish test freezes three game seconds
		// after contact, so the third of these frames brings it to 4.0. Once timeScale is 0, the
		// fourth frame adds no game time.
		for (int frame = 0; frame < 4; frame++)
		{
			Engine.Frame(1);
		}
		Console.WriteLine("  gold " + (GameObject.Find("gold") == null ? "gone" : "still there"));
		Show(end.maz, end.res, end.men, end.kec, end.son, end.swit);
		// AudioSource.played keeps clips in the order they were played.
		foreach (var played in AudioSource.played)
		{
			Console.WriteLine("  played " + played.Key.name);
		}
		Console.WriteLine("  benzinsaygac.benzin = " + benzinsaygac.benzin);
		Console.WriteLine("  timer text = " + timer.GetComponent<GUIText>().text);
		Console.WriteLine("  SavedLevel1 = " + PlayerPrefs.GetInt("SavedLevel1"));
		Console.WriteLine("  Time.timeScale = " + Time.timeScale + ", AudioListener.pause = " + AudioListener.pause);
	}
}
