using StartApp;
using UnityEngine;
using Xunit;

// The engine stand-in's state is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts from an empty scene and builds its objects as a scene file would.
/// </summary>
public abstract class Scene
{
	protected Scene()
	{
		Engine.Reset();
		StartAppWrapper.adReady = false;
		StartAppWrapper.adsShown = 0;
		StartAppWrapper.banners.Clear();
		benzinsaygac.benzin = 0;
	}

	/// <summary>
	/// The plane's nose, or another object, with a collider.
	/// </summary>
	protected static Collider Body(string name)
	{
		return new GameObject(name).AddComponent<Collider>();
	}

	/// <summary>
	/// An object with a GUITexture covering the screen's middle fifth, from 320,192 to 480,288.
	/// </summary>
	protected static GameObject Button(string name)
	{
		GameObject button = new GameObject(name);
		button.AddComponent<GUITexture>();
		button.transform.position = new Vector3(0.5f, 0.5f, 0);
		button.transform.localScale = new Vector3(0.2f, 0.2f, 1);
		return button;
	}

	protected static Touch Finger(TouchPhase phase, float x, float y)
	{
		Touch touch = new Touch();
		touch.phase = phase;
		touch.position = new Vector2(x, y);
		return touch;
	}
}
