/*
 * Builds the objects of a scene by index for Engine.Load, which empties Engine.Objects before the
 * call and sends Awake after it. Each new GameObject adds itself to Engine.Objects, so creating
 * one is enough to put it in the scene. Scene 0 gets the menu; every other scene gets the level
 * objects, and scenes above 10 also get the bull gameplay objects, wired to the level's Player.
 */
using System.Linq;
using RAIN.Core;
using UnityEngine;

/// <summary>
/// Builds the objects that each scene would hold, with the game's scripts on them and their fields
/// set as the editor would set them. Scene 0 is the menu, 1-10 the human levels, 11-20 the bull
/// levels.
/// </summary>
public static class Scenes
{
	/// <summary>
	/// Indices 1..10 build the level only and 11..20 add Bull; Load has already rejected any other
	/// index.
	/// </summary>
	public static void Build(int index)
	{
		if (index == 0)
		{
			Menu();
			return;
		}
		GameObject player = Level();
		if (index > 10)
			Bull(player);
	}

	static void Menu()
	{
		MainMenu menu = new GameObject("MainMenu").AddComponent<MainMenu>();
		// Every panel starts with alpha 1; State lists a panel only while its alpha is above 0.
		Panels("MainMenuPanel", "ModePanel", "HumainMode", "BullMode", "LoadingPanel", "CommingSoonPanel");
		menu.PlayButton = Tween("PlayButton");
		menu.FB = Tween("FB");
		menu.RateTween = Tween("RateTween");
		menu.MoreTween = Tween("MoreTween");
		menu.GameLogo = new GameObject("GameLogo");
		// Scales from zero to TweenScale's default target of one.
		TweenScale logo = menu.GameLogo.AddComponent<TweenScale>();
		logo.from = Vector3.zero;
		// Each array holds named objects, e.g. Locks("levels13", 2) makes "levels13[0]" and
		// "levels13[1]".
		menu.levels = Locks("levels", 18);
		menu.levels13 = Locks("levels13", 2);
	}

	static GameObject Tween(string name)
	{
		GameObject button = new GameObject(name);
		// The target stays at zero, so forward play ends at the origin and reverse play at (0,
		// -400, 0).
		button.AddComponent<TweenPosition>().from = new Vector3(0f, -400f, 0f);
		return button;
	}

	static GameObject[] Locks(string field, int count)
	{
		return Enumerable.Range(0, count).Select(i => new GameObject(field + "[" + i + "]")).ToArray();
	}

	static void Panels(params string[] names)
	{
		foreach (string name in names)
			new GameObject(name).AddComponent<UIPanel>();
	}

	/// <summary>
	/// What every level holds: the Player, the path points and two agents.
	/// </summary>
	static GameObject Level()
	{
		GameObject player = new GameObject("Player");
		// The tag lets Host find this object for enter and exit lines, which pass this Collider.
		player.tag = "Player";
		player.AddComponent<Collider>();
		player.AddComponent<Animator>();
		player.AddComponent<MainPlayerHumainControl>().HumainJoyStick = new GameObject("HumainJoyStick");

		Refrences refrences = new GameObject("Refrences").AddComponent<Refrences>();
		refrences.RunningPointsParent = Points("RunningPoints", new Vector3(10f, 0f, 0f), 4);
		refrences.AnimalRunningPointsParent = Points("AnimalRunningPoints", new Vector3(0f, 0f, 50f), 2);
		refrences.JetSkiMovePointsParent = Points("JetSkiMovePoints", new Vector3(-50f, 0f, 0f), 2);

		// Both agents share these two controllers, whose names appear in State's animators line.
		RuntimeAnimatorController walk = new RuntimeAnimatorController { name = "Walk" };
		RuntimeAnimatorController run = new RuntimeAnimatorController { name = "Run" };
		for (int i = 1; i <= 2; i++)
		{
			GameObject agent = new GameObject("Agent" + i);
			agent.AddComponent<Collider>();
			RandomTargetSelection selection = agent.AddComponent<RandomTargetSelection>();
			selection.animator = agent.AddComponent<Animator>();
			selection.animatorcontrollerwalk = walk;
			selection.animatorcontrollerRun = run;
			// Parenting keeps the world position, so the rig object stays at the origin under its
			// agent, where GetComponentInChildren finds it.
			new GameObject("Agent" + i + "AI").AddComponent<AIRig>().transform.parent = agent.transform;
		}
		return player;
	}

	/// <summary>
	/// A parent with count points around it, 20 units away, named after the parent.
	/// </summary>
	static Transform Points(string name, Vector3 at, int count)
	{
		Transform parent = new GameObject(name).transform;
		parent.position = at;
		Vector3[] around = { new Vector3(20f, 0f, 0f), new Vector3(0f, 0f, 20f), new Vector3(-20f, 0f, 0f), new Vector3(0f, 0f, -20f) };
		for (int i = 0; i < count; i++)
		{
			// TrimEnd drops the trailing s, so "RunningPoints" yields "RunningPoint0" onward; with
			// four offsets, a count above 4 would index past the array.
			Transform point = new GameObject(name.TrimEnd('s') + i).transform;
			point.parent = parent;
			// World position is the parent's plus the offset, e.g. (10, 0, 0) + (20, 0, 0) = (30,
			// 0, 0) for RunningPoint0.
			point.localPosition = around[i];
		}
		return parent;
	}

	static void Bull(GameObject player)
	{
		GamePlay2Bull game = new GameObject("GamePlay2Bull").AddComponent<GamePlay2Bull>();
		game.LionMainCamera = new GameObject("LionMainCamera");
		game.LionMainCamera.AddComponent<CamSmoothFollowPlayer>().player = player.transform;
		camrotateAroundRagdoll rotate = game.LionMainCamera.AddComponent<camrotateAroundRagdoll>();
		rotate.target = player.transform;
		// Starts disabled, so only the follow camera moves until something enables this one.
		rotate.enabled = false;
		Panels("GamePlayPanel", "LaveledFailed", "PausedPanel", "LaveledSuccess", "CloudeHintPanel", "CommingSoonPanel");
		game.playerBloodbar = new GameObject("playerBloodbar").AddComponent<UISprite>();
		game.EnemyesLabel = new GameObject("EnemyesLabel").AddComponent<UILabel>();
		game.HintLabel = new GameObject("HintLabel").AddComponent<UILabel>();
		game.KGFMAPSystemOBJ = new GameObject("KGFMAPSystemOBJ");
		game.Controlfreak = new GameObject("Controlfreak");
		new GameObject("NGUICamera").AddComponent<AudioSource>();
	}
}
