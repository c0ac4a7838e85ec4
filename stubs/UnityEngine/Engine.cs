// Stand-in for the Unity engine's running of scripts, the part a scene load and the player loop do:
// the host (the example, the tests) builds the objects, then calls Frame and Send.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		class Routine
		{
			public IEnumerator steps;
			public float resumeAt;
		}

		internal static List<GameObject> objects = new List<GameObject>();

		static List<Routine> routines = new List<Routine>();

		static HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();

		/// <summary>
		/// Game (scaled) time since Reset.
		/// </summary>
		static float gameTime;

		/// <summary>
		/// Empties the scene and sets the engine's global state back to a fresh start.
		/// </summary>
		public static void Reset()
		{
			objects.Clear();
			routines.Clear();
			started.Clear();
			gameTime = 0;
			Time.timeScale = 1;
			Time.deltaTime = 0;
			AudioListener.pause = false;
			AudioSource.played.Clear();
			Input.touches = new Touch[0];
			Application.loadedLevels.Clear();
			Application.openedURL = null;
			PlayerPrefs.ints.Clear();
		}

		/// <summary>
		/// One frame of that many unscaled seconds with those touches down: Start on scripts not yet
		/// started, Update, then the coroutines whose wait has passed in game time.
		/// </summary>
		public static void Frame(float seconds, params Touch[] touches)
		{
			Time.deltaTime = seconds * Time.timeScale;
			gameTime += Time.deltaTime;
			Input.touches = touches;
			foreach (MonoBehaviour script in ActiveScripts())
			{
				if (started.Add(script))
				{
					Call(script, "Start", null);
				}
			}
			foreach (MonoBehaviour script in ActiveScripts())
			{
				Call(script, "Update", null);
			}
			foreach (Routine routine in routines.ToArray())
			{
				if (routine.resumeAt <= gameTime)
				{
					Step(routine);
				}
			}
		}

		/// <summary>
		/// Calls the method of that name, private ones too, on each script of the object, as a
		/// contact does (OnTriggerEnter with the other collider, OnCollisionEnter with a Collision).
		/// </summary>
		public static void Send(GameObject target, string message, object argument)
		{
			foreach (Component component in target.components.ToArray())
			{
				if (component is MonoBehaviour)
				{
					Call((MonoBehaviour)component, message, argument);
				}
			}
		}

		internal static void StartCoroutine(IEnumerator steps)
		{
			Routine routine = new Routine();
			routine.steps = steps;
			routines.Add(routine);
			Step(routine);
		}

		static List<MonoBehaviour> ActiveScripts()
		{
			List<MonoBehaviour> scripts = new List<MonoBehaviour>();
			foreach (GameObject gameObject in objects.ToArray())
			{
				if (gameObject.activeSelf)
				{
					foreach (Component component in gameObject.components)
					{
						MonoBehaviour script = component as MonoBehaviour;
						if (script != null && script.enabled)
						{
							scripts.Add(script);
						}
					}
				}
			}
			return scripts;
		}

		static void Call(MonoBehaviour script, string message, object argument)
		{
			MethodInfo method = script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method == null)
			{
				return;
			}
			object[] arguments = method.GetParameters().Length == 0 ? null : new object[] { argument };
			object result = method.Invoke(script, BindingFlags.DoNotWrapExceptions, null, arguments, null);
			if (result is IEnumerator)
			{
				StartCoroutine((IEnumerator)result);
			}
		}

		static void Step(Routine routine)
		{
			if (!routine.steps.MoveNext())
			{
				routines.Remove(routine);
				return;
			}
			WaitForSeconds wait = routine.steps.Current as WaitForSeconds;
			routine.resumeAt = gameTime + (wait == null ? 0 : wait.seconds);
		}
	}
}
