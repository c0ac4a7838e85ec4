// Stand-in for the Unity engine (UnityEngine, Unity 4 era API): only the members the game's scripts
// call, doing no rendering, physics or sound. Engine.cs runs the scripts' frames and contacts.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		public virtual string name { get; set; }

		public static void Destroy(Object obj)
		{
			Engine.objects.Remove(obj as GameObject);
		}
	}

	public class GameObject : Object
	{
		internal List<Component> components = new List<Component>();

		public Transform transform;

		public bool activeSelf { get; private set; }

		public GameObject(string name)
		{
			this.name = name;
			activeSelf = true;
			transform = AddComponent<Transform>();
			Engine.objects.Add(this);
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			return components.Find(c => c is T) as T;
		}

		public void SetActive(bool value)
		{
			activeSelf = value;
		}

		/// <summary>
		/// The first active object of that name, or null.
		/// </summary>
		public static GameObject Find(string name)
		{
			return Engine.objects.Find(o => o.activeSelf && o.name == name);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public override string name
		{
			get { return gameObject.name; }
			set { gameObject.name = value; }
		}

		public Transform transform { get { return gameObject.transform; } }

		public GUITexture guiTexture { get { return gameObject.GetComponent<GUITexture>(); } }

		public GUIText guiText { get { return gameObject.GetComponent<GUIText>(); } }

		public Collider collider { get { return gameObject.GetComponent<Collider>(); } }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		public void StartCoroutine(IEnumerator routine)
		{
			Engine.StartCoroutine(routine);
		}
	}

	public class Transform : Component
	{
		public Vector3 position;

		public Vector3 localScale = new Vector3(1, 1, 1);

		/// <summary>
		/// The direction the object faces, as LookAt last set it.
		/// </summary>
		public Vector3 forward = new Vector3(0, 0, 1);

		public void LookAt(Transform target)
		{
			forward = (target.position - position).normalized;
		}
	}

	public class GUITexture : Behaviour
	{
		/// <summary>
		/// True inside the screen rectangle: position is its viewport centre, localScale its
		/// viewport size.
		/// </summary>
		public bool HitTest(Vector2 screenPosition)
		{
			Vector3 centre = transform.position;
			Vector3 size = transform.localScale;
			return Math.Abs(screenPosition.x - centre.x * Screen.width) <= size.x * Screen.width / 2
				&& Math.Abs(screenPosition.y - centre.y * Screen.height) <= size.y * Screen.height / 2;
		}
	}

	public class GUIText : Behaviour
	{
		public string text;
	}

	public class Collider : Component
	{
	}

	public class Collision
	{
		public GameObject gameObject;
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource
	{
		/// <summary>
		/// Every clip played, with its point: there is no sound device.
		/// </summary>
		public static List<KeyValuePair<AudioClip, Vector3>> played = new List<KeyValuePair<AudioClip, Vector3>>();

		public static void PlayClipAtPoint(AudioClip clip, Vector3 position)
		{
			played.Add(new KeyValuePair<AudioClip, Vector3>(clip, position));
		}
	}

	public class AudioListener
	{
		public static bool pause;
	}

	public class Time
	{
		/// <summary>
		/// The last frame's seconds times timeScale.
		/// </summary>
		public static float deltaTime;

		public static float timeScale = 1;
	}

	public class Screen
	{
		public static int width = 800;

		public static int height = 480;
	}

	public enum TouchPhase
	{
		Began,
		Moved,
		Stationary,
		Ended,
		Canceled
	}

	public struct Touch
	{
		public TouchPhase phase;

		public Vector2 position;
	}

	public class Input
	{
		internal static Touch[] touches = new Touch[0];

		public static int touchCount { get { return touches.Length; } }

		public static Touch GetTouch(int index)
		{
			return touches[index];
		}
	}

	public class Application
	{
		/// <summary>
		/// Every level loaded, in order: there are no scenes to load.
		/// </summary>
		public static List<string> loadedLevels = new List<string>();

		/// <summary>
		/// The last address opened: nothing is opened.
		/// </summary>
		public static string openedURL;

		public static string loadedLevelName
		{
			get { return loadedLevels.Count > 0 ? loadedLevels[loadedLevels.Count - 1] : ""; }
		}

		public static void LoadLevel(string name)
		{
			loadedLevels.Add(name);
		}

		public static void OpenURL(string url)
		{
			openedURL = url;
		}
	}

	public class PlayerPrefs
	{
		internal static Dictionary<string, int> ints = new Dictionary<string, int>();

		public static void SetInt(string key, int value)
		{
			ints[key] = value;
		}

		public static int GetInt(string key)
		{
			int value;
			return ints.TryGetValue(key, out value) ? value : 0;
		}
	}

	public class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	public struct Vector2
	{
		public float x;

		public float y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}
	}

	public struct Vector3
	{
		public float x;

		public float y;

		public float z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public Vector3 normalized
		{
			get
			{
				float length = (float)Math.Sqrt(x * x + y * y + z * z);
				return new Vector3(x / length, y / length, z / length);
			}
		}

		public static Vector3 operator -(Vector3 a, Vector3 b)
		{
			return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		}
	}

	public class WaitForSeconds
	{
		public float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}
}
