/*
 * Drives the game from text lines through the static Engine. Start registers Scenes.Build, boots
 * into scene 0 and runs one frame. Run splits a line into words for Do, which returns either a
 * message saying why the line can't run or null once it has acted. After a line that ran, State
 * reports the UI, objects, animators, agent targets, cameras, mute flag and the log gathered since
 * the last report, then empties that log.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using RAIN.Core;
using UnityEngine;

/// <summary>
/// Does the host's part: starts the game in scene 0, turns each typed line into the event a player
/// makes, and tells the state that follows.
/// </summary>
public static class Host
{
	public static string Start()
	{
		// Must be set before Boot, whose Load(0) calls the builder.
		Engine.SceneBuilder = Scenes.Build;
		// Load logs and ignores any index outside 0..20.
		Engine.SceneCount = 21;
		Engine.Boot();
		Engine.Frame();
		return State();
	}

	/// <summary>
	/// One line: a public method of a script in the scene, or wait, keydown, keyup, move, enter,
	/// exit or memory.
	/// </summary>
	public static string Run(string line)
	{
		// A blank or all-space line yields "" with no frame and no state.
		string[] words = line.Split(' ', System.StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 0)
			return "";
		string said = Do(words);
		// A message is printed alone; null means the line ran, so the full state follows.
		return said != null ? said + "\n" : State();
	}

	/// <summary>
	/// Carries out the line, or says why it can't.
	/// </summary>
	static string Do(string[] words)
	{
		float number;
		bool value;
		// Looked up for every line that has a second word; Find matches only active objects, so an
		// inactive target reads as missing.
		GameObject target = words.Length > 1 ? GameObject.Find(words[1]) : null;
		switch (words[0])
		{
			case "wait":
				if (words.Length != 2 || !float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out number))
					return "usage: wait SECONDS";
				// Runs round(seconds / 0.02) frames, e.g. "wait 2" gives 100 frames; zero or
				// negative seconds run none.
				for (int i = (int)System.Math.Round(number / Engine.FrameLength); i > 0; i--)
					Engine.Frame();
				return null;
			case "keydown":
			case "keyup":
				if (words.Length != 2)
					return "usage: " + words[0] + " KEY";
				if (words[0] == "keydown")
					Engine.KeyDown(words[1]);
				else
					Engine.KeyUp(words[1]);
				// Input is cleared at the end of this frame, so the key counts for this one frame
				// only.
				Engine.Frame();
				return null;
			case "move":
				// A word that doesn't parse becomes NaN, so one bad coordinate rejects the whole
				// line, as does a count other than three.
				float[] xyz = words.Skip(2).Select(w => float.TryParse(w, NumberStyles.Float, CultureInfo.InvariantCulture, out number) ? number : float.NaN).ToArray();
				if (xyz.Length != 3 || xyz.Any(float.IsNaN))
					return "usage: move OBJECT X Y Z";
				if (target == null)
					return "no object " + words[1];
				target.transform.position = new Vector3(xyz[0], xyz[1], xyz[2]);
				Engine.Frame();
				return null;
			case "enter":
			case "exit":
				if (words.Length != 2)
					return "usage: " + words[0] + " OBJECT";
				if (target == null)
					return "no object " + words[1];
				// Each trigger message gets the Player's collider as its argument; no frame runs,
				// so the state printed next already shows the effect.
				Collider player = GameObject.FindGameObjectWithTag("Player").GetComponent<Collider>();
				foreach (MonoBehaviour script in target.GetComponents<MonoBehaviour>())
					Engine.Send(script, words[0] == "enter" ? "OnTriggerEnter" : "OnTriggerExit", player);
				return null;
			case "memory":
				if (words.Length != 4 || !bool.TryParse(words[3], out value))
					return "usage: memory OBJECT KEY true|false";
				// The rig may sit on the target or on an active child, as Scenes builds it; no
				// frame runs here.
				AIRig rig = target == null ? null : target.GetComponentInChildren<AIRig>();
				if (rig == null)
					return "no agent " + words[1];
				rig.AI.WorkingMemory.SetItem<bool>(words[2], value);
				return null;
		}
		if (words.Length != 1)
			return "unknown line: " + string.Join(" ", words);
		// Only scripts on active objects are scanned, in object order, and only the first whose
		// own type declares a public parameterless method of that name is called; no frame runs,
		// so a scene load it asks for waits for the next frame.
		foreach (MonoBehaviour script in Engine.Scripts())
		{
			MethodInfo method = script.GetType().GetMethod(words[0], BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly, System.Type.EmptyTypes);
			if (method != null)
			{
				Engine.Send(script, words[0]);
				return null;
			}
		}
		return "unknown name: " + words[0];
	}

	static IEnumerable<T> All<T>()
	{
		// Unlike Engine.Scripts, this includes components on inactive objects.
		return Engine.Objects.SelectMany(o => o.GetComponents<T>());
	}

	static string Format(float number)
	{
		return number.ToString("0.###", CultureInfo.InvariantCulture);
	}

	/// <summary>
	/// The state after a line, and the log lines since the last one, a repeated line once with its
	/// count.
	/// </summary>
	public static string State()
	{
		// Only bull levels build an NGUICamera with an AudioSource, so elsewhere the muted line
		// shows "-".
		AudioSource audio = All<AudioSource>().FirstOrDefault(a => a.gameObject.name == "NGUICamera");
		List<string> lines = new List<string>
		{
			"scene " + Application.loadedLevel + ", timeScale " + Format(Time.timeScale),
			"panels: " + string.Join(" ", All<UIPanel>().Where(p => p.alpha > 0f).Select(p => p.gameObject.name)),
			"labels: " + string.Join(" | ", All<UILabel>().Select(l => l.gameObject.name + " \"" + l.text + "\"")),
			"sprites: " + string.Join(" ", All<UISprite>().Select(s => s.gameObject.name + " " + Format(s.fillAmount))),
			"inactive: " + string.Join(" ", Engine.Objects.Where(o => !o.activeSelf).Select(o => o.name)),
			"animators: " + string.Join(" | ", All<Animator>().Select(a => a.gameObject.name + " " + (a.playing ?? "-") + " " + (a.runtimeAnimatorController ? a.runtimeAnimatorController.name : "-"))),
			"targets: " + string.Join(" ", All<RandomTargetSelection>().Select(s => s.gameObject.name + " " + Name(s.GetComponentInChildren<AIRig>().AI.WorkingMemory.GetItem<GameObject>("TargetRun")))),
			"cameras: " + string.Join(" ", All<Behaviour>().Where(b => b.enabled && (b is CamSmoothFollowPlayer || b is camrotateAroundRagdoll)).Select(b => b.GetType().Name)),
			"muted: " + (audio ? (audio.mute ? "yes" : "no") : "-"),
		};
		// Groups keep the order of first appearance, so a log of a, b, a prints "log: a (x2)" then
		// "log: b".
		lines.AddRange(Engine.Log.GroupBy(l => l).Select(g => "log: " + g.Key + (g.Count() > 1 ? " (x" + g.Count() + ")" : "")));
		Engine.Log.Clear();
		return string.Join("\n", lines) + "\n";
	}

	static string Name(GameObject target)
	{
		return target ? target.name : "-";
	}
}
