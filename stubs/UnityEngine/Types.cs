// A plain stand-in for the Unity engine's value types, static services and simple components:
// only the members that the game's scripts call. Logs, ads and URLs go to Engine.Log.
using System.Collections.Generic;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static readonly Vector3 zero = new Vector3(0f, 0f, 0f);
		public static readonly Vector3 one = new Vector3(1f, 1f, 1f);
		public static readonly Vector3 up = new Vector3(0f, 1f, 0f);

		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }

		public static float Distance(Vector3 a, Vector3 b)
		{
			Vector3 d = a - b;
			return (float)System.Math.Sqrt(d.x * d.x + d.y * d.y + d.z * d.z);
		}

		/// <summary>
		/// t is clamped to 0..1.
		/// </summary>
		public static Vector3 Lerp(Vector3 a, Vector3 b, float t)
		{
			return a + (b - a) * System.Math.Clamp(t, 0f, 1f);
		}

		public override string ToString()
		{
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "({0:0.##}, {1:0.##}, {2:0.##})", x, y, z);
		}
	}

	public static class Time
	{
		public static float timeScale = 1f;
		public static float deltaTime;
		public static float unscaledDeltaTime;
		internal static double time;
	}

	/// <summary>
	/// Counts scaled time: at timeScale 0 it never ends.
	/// </summary>
	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public static class Application
	{
		public static int loadedLevel { get; internal set; }

		/// <summary>
		/// Takes effect at the end of the frame, or before the next one when called between frames.
		/// </summary>
		public static void LoadLevel(int index)
		{
			Engine.pendingScene = index;
		}

		public static void OpenURL(string url)
		{
			Debug.Log("OpenURL " + url);
		}
	}

	public static class PlayerPrefs
	{
		internal static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt(string key)
		{
			int value;
			return ints.TryGetValue(key, out value) ? value : 0;
		}

		public static void SetInt(string key, int value)
		{
			ints[key] = value;
		}
	}

	/// <summary>
	/// A key pressed or released counts for the one frame that follows.
	/// </summary>
	public static class Input
	{
		internal static readonly HashSet<string> down = new HashSet<string>(), up = new HashSet<string>();

		public static bool GetKeyDown(string name) { return down.Contains(name); }
		public static bool GetKeyUp(string name) { return up.Contains(name); }
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Engine.Log.Add(message + "");
		}
	}

	public static class Random
	{
		internal static System.Random generator = new System.Random(0);

		/// <summary>
		/// The top is excluded.
		/// </summary>
		public static int Range(int min, int max)
		{
			return generator.Next(min, max);
		}
	}

	public class RuntimeAnimatorController : Object
	{
	}

	/// <summary>
	/// Plays no animation: it keeps the name of the state it was last told to play.
	/// </summary>
	public class Animator : Behaviour
	{
		public RuntimeAnimatorController runtimeAnimatorController;
		public string playing { get; private set; }

		public void Play(string stateName, int layer, float normalizedTime)
		{
			playing = stateName;
		}
	}

	public class AudioSource : Behaviour
	{
		public bool mute;
	}

	public class Collider : Component
	{
	}

	public class HideInInspector : System.Attribute
	{
	}
}

namespace UnityEngine.UI
{
}
