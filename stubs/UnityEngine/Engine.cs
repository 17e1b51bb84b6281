// The host side of the Unity stand-in: the scene list, scene loading, the frame loop, coroutines,
// input and the log. Unity does this itself; here the example drives it.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		/// <summary>
		/// Builds scene N's objects; the example registers it.
		/// </summary>
		public static System.Action<int> SceneBuilder;
		public static int SceneCount;
		public const float FrameLength = 0.02f;
		public static readonly List<GameObject> Objects = new List<GameObject>();
		public static readonly List<string> Log = new List<string>();
		internal static int? pendingScene;
		static int frame;
		static List<Routine> routines = new List<Routine>();

		internal class Routine
		{
			public IEnumerator steps;
			public double until;
			public int after;
		}

		/// <summary>
		/// A new run of the game: saved values, time and input as at install, then scene 0.
		/// </summary>
		public static void Boot()
		{
			PlayerPrefs.ints.Clear();
			Random.generator = new System.Random(0);
			Time.timeScale = 1f;
			Time.time = 0;
			Input.down.Clear();
			Input.up.Clear();
			Log.Clear();
			Load(0);
		}

		static void Load(int index)
		{
			pendingScene = null;
			if (index < 0 || index >= SceneCount)
			{
				Debug.Log("Scene " + index + " couldn't be loaded");
				return;
			}
			Objects.Clear();
			routines.Clear();
			Application.loadedLevel = index;
			SceneBuilder(index);
			foreach (MonoBehaviour script in Scripts())
				Send(script, "Awake");
		}

		public static IEnumerable<MonoBehaviour> Scripts()
		{
			return Objects.Where(o => o.activeInHierarchy).SelectMany(o => o.GetComponents<MonoBehaviour>()).ToList();
		}

		/// <summary>
		/// Calls a message that the script declares, if it does, as Unity does: an exception is
		/// logged and the frame goes on.
		/// </summary>
		public static void Send(MonoBehaviour script, string message, params object[] args)
		{
			MethodInfo method = script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			try
			{
				if (method != null)
					method.Invoke(script, BindingFlags.DoNotWrapExceptions, null, args, null);
			}
			catch (System.Exception e)
			{
				Debug.Log(e.GetType().Name + ": " + e.Message);
			}
		}

		public static void KeyDown(string key) { Input.down.Add(key); }
		public static void KeyUp(string key) { Input.up.Add(key); }

		public static void Frame()
		{
			if (pendingScene != null)
				Load(pendingScene.Value);
			frame++;
			Time.unscaledDeltaTime = FrameLength;
			Time.deltaTime = FrameLength * Time.timeScale;
			Time.time += Time.deltaTime;
			foreach (MonoBehaviour script in Scripts().Where(s => s.enabled && !s.started))
			{
				script.started = true;
				Send(script, "Start");
			}
			foreach (MonoBehaviour script in Scripts().Where(s => s.enabled))
				Send(script, "Update");
			foreach (Routine routine in routines.Where(r => r.after < frame && r.until <= Time.time).ToList())
			{
				routines.Remove(routine);
				Resume(routine);
			}
			foreach (MonoBehaviour script in Scripts().Where(s => s.enabled))
				Send(script, "LateUpdate");
			Input.down.Clear();
			Input.up.Clear();
			if (pendingScene != null)
				Load(pendingScene.Value);
		}

		/// <summary>
		/// Runs the coroutine to its next yield, and keeps it until its wait is over.
		/// </summary>
		internal static void Resume(Routine routine)
		{
			try
			{
				if (!routine.steps.MoveNext())
					return;
			}
			catch (System.Exception e)
			{
				Debug.Log(e.GetType().Name + ": " + e.Message);
				return;
			}
			WaitForSeconds wait = routine.steps.Current as WaitForSeconds;
			routine.until = Time.time + (wait == null ? 0 : wait.seconds);
			routine.after = frame;
			routines.Add(routine);
		}
	}
}
