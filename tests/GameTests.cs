/*
 * Checks the game end to end through Host lines and direct reads of objects and PlayerPrefs.
 * Engine, Time, PlayerPrefs and the log are static, so parallel runs are turned off and every test
 * begins with Play, whose Host.Start calls Engine.Boot to clear them. Most checks match text in
 * the state Host prints after a line; some read fields or positions straight from the scene's
 * objects.
 */
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// One test for each thing the game does, each from a new start of the example, through its lines.
/// </summary>
public class GameTests
{
	/// <summary>
	/// Starts the game anew, runs the lines and gives what the last one printed.
	/// </summary>
	internal static string Play(params string[] lines)
	{
		// Only the output of the last line is returned; with no lines it is the state after the
		// first frame.
		string said = Host.Start();
		foreach (string line in lines)
			said = Host.Run(line);
		return said;
	}

	internal static T Find<T>(string name)
	{
		// GameObject.Find returns null when no active object has the name, so this throws and the
		// test fails.
		return GameObject.Find(name).GetComponent<T>();
	}

	[Fact]
	public void MenuOpensWithItsTweensAdAndSavedLocks()
	{
		string said = Play();
		Assert.Contains("panels: MainMenuPanel\n", said);
		Assert.Contains("log: Chartboost.cacheInterstitial Default\nlog: Chartboost.showInterstitial Default", said);
		// Saved directly, then scene 0 is reloaded without Boot, so these values survive; the load
		// happens on the first frame of the next wait.
		PlayerPrefs.SetInt("PPOne", 1);
		PlayerPrefs.SetInt("PPNine", 9);
		PlayerPrefs.SetInt("PPEighteen", 18);
		Application.LoadLevel(0);
		// Two seconds are 100 frames, past the one-second unscaled duration of each tween.
		said = Host.Run("wait 2");
		Assert.Contains("inactive: levels[0] levels[8] levels[16] levels13[0] levels13[1]\n", said);
		Assert.Equal("(0, 0, 0)", GameObject.Find("PlayButton").transform.position.ToString());
		Assert.Equal("(1, 1, 1)", GameObject.Find("GameLogo").transform.localScale.ToString());
	}

	[Fact]
	public void MenuButtonsSwitchPanels()
	{
		Play("wait 2");
		// A method-name line runs no frame, so the printed panels already show the call's effect.
		Assert.Contains("panels: ModePanel\n", Host.Run("Play"));
		Host.Run("wait 2");
		// FB sits at its tween's from value and the logo at zero scale.
		Assert.Equal("(0, -400, 0)", GameObject.Find("FB").transform.position.ToString());
		Assert.Equal("(0, 0, 0)", GameObject.Find("GameLogo").transform.localScale.ToString());
		Assert.Contains("panels: HumainMode\n", Host.Run("HumainMode"));
		string said = Host.Run("BullMode");
		Assert.Contains("panels: BullMode\n", said);
		Assert.Contains("log: Chartboost.showInterstitial", said);
		Assert.Contains("panels: CommingSoonPanel\n", Host.Run("CommingSoon"));
		said = Host.Run("ModesBackButton");
		Assert.Contains("panels: MainMenuPanel\n", said);
		Assert.Contains("log: admobnew.showinerstial", said);
		said = Host.Run("HumainBullModesBackButton");
		Assert.Contains("panels: ModePanel\n", said);
		Assert.Contains("log: admobnew.showinerstial", said);
	}

	[Fact]
	public void LevelButtonsLoadTheirScene()
	{
		string said = Play("Level3");
		// The scene is still 0 because LoadLevel takes effect only on the next frame, which "wait
		// 0.02" runs.
		Assert.Contains("scene 0, timeScale 1\npanels: LoadingPanel\n", said);
		Assert.Contains("log: admobnew.showinerstial", said);
		Assert.StartsWith("scene 3,", Host.Run("wait 0.02"));
		// A second Play boots anew, so the log holds only this run's lines.
		said = Play("Level4");
		Assert.DoesNotContain("admobnew", said);
		Assert.StartsWith("scene 4,", Host.Run("wait 0.02"));
	}

	[Fact]
	public void LinksOpenTheirUrls()
	{
		Play();
		foreach (string link in new[] { "Rate", "More", "Facebook" })
			Assert.Contains("log: OpenURL ", Host.Run(link));
		Host.Run("Level11");
		Host.Run("wait 0.02");
		foreach (string link in new[] { "RateButton", "Icon1", "Icon2", "Icon3", "Icon4", "Icon5", "Icon6" })
			Assert.Contains("log: OpenURL market://details?id=", Host.Run(link));
	}

	[Fact]
	public void BullLevelStarts()
	{
		string said = Play("Level13", "wait 0.02");
		Assert.Contains("scene 13, timeScale 1\npanels: GamePlayPanel CloudeHintPanel\n", said);
		Assert.Contains("labels: EnemyesLabel \"3\" | HintLabel \"Kill 3 Humains for Complete the Current level \"\n", said);
		Assert.Contains("inactive: \n", said);
		Assert.Contains("log: Chartboost.showInterstitial", said);
		Assert.Equal(10f, GamePlay2Bull.palyerhealth, 1);
	}

	[Fact]
	public void HealthDrainsThenTheLevelFailsAfterTwoScaledSeconds()
	{
		Assert.Contains("sprites: playerBloodbar 0.5\n", Play("Level11", "wait 25"));
		string said = Host.Run("wait 25.1");
		Assert.Contains("scene 11, timeScale 0.3\npanels: \n", said);
		Assert.Contains("log: admobnew.showinerstial", said);
		// At time scale 0.3 each frame adds 0.006 scaled seconds: wait 2 adds 0.6 and the next
		// wait 5 another 1.5, so the failed panel shows only after the second wait.
		Assert.Contains("panels: \n", Host.Run("wait 2"));
		said = Host.Run("wait 5");
		Assert.Contains("panels: LaveledFailed\n", said);
		Assert.Contains("inactive: KGFMAPSystemOBJ Controlfreak\n", said);
		Assert.Contains("muted: yes", said);
	}

	[Fact]
	public void KillsCountDownAndTheWinIsSavedForTheMenu()
	{
		Assert.Contains("EnemyesLabel \"2\"", Play("Play", "BullMode", "Level11", "wait 1"));
		Assert.Contains("EnemyesLabel \"1\"", Host.Run("EnemyDeadDecrement"));
		Assert.Contains("EnemyesLabel \"0\"", Host.Run("EnemyDeadDecrement"));
		Assert.Contains("panels: LaveledSuccess", Host.Run("wait 4"));
		Assert.Equal(11, PlayerPrefs.GetInt("PPEleven"));
		Host.Run("MainmenuButton");
		// Engine.Load leaves Time.timeScale as it was and only Boot resets it, so the menu here
		// still runs at 0.3.
		Assert.Contains("scene 0, timeScale 0.3\npanels: MainMenuPanel\n", Host.Run("wait 1"));
		Assert.Contains("inactive: levels[9]\n", Host.Run("wait 1"));
	}

	[Fact]
	public void LevelEndTurnsTheCameraAroundThePlayer()
	{
		Play("Level11", "wait 3");
		Transform camera = GameObject.Find("LionMainCamera").transform;
		// The follow camera moves 3 × 0.02 = 0.06 of the remaining way per frame, so 150 frames
		// bring it to the player plus its offset within the two printed decimals.
		Assert.Equal("(0, 4, -8)", camera.position.ToString());
		// A fresh run; wait 0.04 is two frames after the second kill.
		string said = Play("Level11", "wait 1", "EnemyDeadDecrement", "EnemyDeadDecrement", "wait 0.04");
		Assert.Contains("cameras: camrotateAroundRagdoll\n", said);
		GamePlay2Bull game = Find<GamePlay2Bull>("GamePlay2Bull");
		camera = GameObject.Find("LionMainCamera").transform;
		Vector3 before = camera.position;
		Host.Run("wait 9.9");
		Assert.True(game.LevelComplete);
		// Rotation about the vertical axis through the target keeps the distance to it, so with
		// the target at the origin that distance holds to two decimals while the position itself
		// changes.
		Assert.Equal(Vector3.Distance(before, Vector3.zero), Vector3.Distance(camera.position, Vector3.zero), 2);
		Assert.NotEqual(before.ToString(), camera.position.ToString());
		// The flag is checked on both sides of about ten seconds after the kills.
		Host.Run("wait 0.2");
		Assert.False(game.LevelComplete);
	}

	[Fact]
	public void HintShowsForSixSeconds()
	{
		// At 5.9 seconds the hint still shows; at 6.1 it is gone.
		Assert.Contains("panels: GamePlayPanel CloudeHintPanel\n", Play("Level11", "wait 5.9"));
		Assert.Contains("panels: GamePlayPanel\n", Host.Run("wait 0.2"));
	}

	[Fact]
	public void PauseAndResume()
	{
		// Waiting past the six-second hint leaves only the paused panel in view.
		string said = Play("Level11", "wait 6.1", "PauseButton");
		Assert.Contains("timeScale 0\npanels: PausedPanel\n", said);
		Assert.Contains("inactive: KGFMAPSystemOBJ Controlfreak\n", said);
		Assert.Contains("muted: yes\nlog: admobnew.showinerstial", said);
		said = Host.Run("ResumeButton");
		Assert.Contains("timeScale 1\npanels: GamePlayPanel\n", said);
		Assert.Contains("inactive: \n", said);
		// The resume log is matched line by line, in order.
		Assert.Contains("muted: no\nlog: Chartboost.cacheInterstitial Default\nlog: Chartboost.showInterstitial Default: no ad\nlog: AdController.initAdWithSectionId YOUR_AD_SECTION_ID 1\nlog: AdController.loadAd", said);
	}

	[Fact]
	public void SceneButtonsMoveBetweenScenes()
	{
		// The pause runs no frame, and the restart load stays pending until the wait.
		Play("Level12", "wait 0.02", "PauseButton");
		GameObject old = GameObject.Find("Player");
		Host.Run("RestartButton");
		string said = Host.Run("wait 0.02");
		Assert.StartsWith("scene 12, timeScale 1\npanels: GamePlayPanel CloudeHintPanel\n", said);
		// Load clears Engine.Objects and rebuilds the scene, so a new Player exists.
		Assert.NotSame(old, GameObject.Find("Player"));
		Host.Run("NextButton");
		Assert.StartsWith("scene 13,", Host.Run("wait 0.02"));
		Assert.Contains("log: admobnew.showinerstial", Host.Run("MainmenuButton"));
		Assert.StartsWith("scene 0,", Host.Run("wait 0.02"));
	}

	[Fact]
	public void SoundButtonsMuteTheUiCamera()
	{
		Assert.Contains("muted: yes", Play("Level11", "wait 0.02", "SoundOff"));
		Assert.Contains("muted: no", Host.Run("SoundOn"));
	}

	[Fact]
	public void KeysAndJoystickRunAndIdleThePlayer()
	{
		// Each key line runs one frame, and the key counts for that frame only.
		Assert.Contains("animators: Player HumanoidRun", Play("Level1", "wait 0.02", "keydown 1"));
		Assert.Contains("animators: Player HumanoidIdle", Host.Run("keyup 1"));
		Assert.Contains("animators: Player HumanoidRun", Host.Run("JoyStickPressedUP"));
		Assert.Contains("animators: Player HumanoidIdle", Host.Run("keyup 2"));
		Host.Run("JoyStickPressedUP");
		Assert.Contains("animators: Player HumanoidIdle", Host.Run("JoyStickPressedEnd"));
		Assert.Contains("animators: Player HumanoidIdle", Host.Run("keydown 2"));
	}

	[Fact]
	public void PathPointsAreGatheredAndDetached()
	{
		Play("Level1", "wait 0.02");
		Refrences refrences = Find<Refrences>("Refrences");
		Assert.Equal(new[] { "RunningPoint0", "RunningPoint1", "RunningPoint2", "RunningPoint3" }, refrences.RunningPoints.Select(p => p.name));
		// Each point is its parent's position plus its offset: (10,0,0)+(20,0,0),
		// (0,0,50)+(0,0,20) and (-50,0,0)+(20,0,0).
		Assert.Equal("(30, 0, 0)", refrences.RunningPoints[0].transform.position.ToString());
		Assert.Equal("(0, 0, 70)", refrences.AnimalRunningPoints[1].transform.position.ToString());
		Assert.Equal("(-30, 0, 0)", refrences.JetSkiMovePoints[0].transform.position.ToString());
		// Detaching keeps each point's world position, which the asserts above read.
		Assert.Equal(0, GameObject.Find("RunningPoints").transform.childCount);
		Assert.Same(GameObject.Find("Player"), refrences.Player);
	}

	[Fact]
	public void AgentsTakeTargetsRunOnMemoryAndSeeThePlayer()
	{
		string said = Play("Level1", "wait 0.02");
		// Random is seeded with 0 at Boot, so the picks repeat across runs; the pattern accepts
		// any of the four points.
		Assert.Matches("targets: Agent1 RunningPoint[0-3] Agent2 RunningPoint[0-3]\n", said);
		Assert.Contains("Agent1 - Walk | Agent2 - Walk", said);
		// Memory lines run no frame; the wait lets the agent's script see the new item.
		Host.Run("memory Agent1 run true");
		Assert.Contains("Agent1 - Run | Agent2 - Walk", Host.Run("wait 0.02"));
		Host.Run("memory Agent1 run false");
		Assert.Contains("Agent1 - Walk", Host.Run("wait 0.02"));
		RandomTargetSelection agent = Find<RandomTargetSelection>("Agent1");
		// Enter and exit lines send the trigger message with the Player's collider and need no
		// frame.
		Host.Run("enter Agent1");
		Assert.True(agent.DontRunChildTrigger);
		Host.Run("exit Agent1");
		Assert.False(agent.DontRunChildTrigger);
	}
}
