/*
 * Drives the game through Host.Run text commands after GameTests.Play starts a scene, then checks
 * PlayerPrefs, the listed panels or the agent's working memory. Each check reads the output of a
 * "wait" command, so game time must advance first.
 */
using System.Collections.Generic;
using System.Globalization;
using RAIN.Core;
using UnityEngine;
using Xunit;

/// <summary>
/// The rules that the game rests on, and the lines that the start turns down.
/// </summary>
public class RuleTests
{
	[Fact]
	public void ProgressIsNeverLoweredAndOnlyItsOwnNumberHidesALock()
	{
		GameTests.Play();
		// The value is set above 11 so that the check below shows winning level 11 does not lower
		// a stored higher value.
		PlayerPrefs.SetInt("PPEleven", 15);
		PlayerPrefs.SetInt("PPTwelve", 12);
		Host.Run("Level11");
		Host.Run("wait 0.02");
		Host.Run("EnemyDeadDecrement");
		Host.Run("EnemyDeadDecrement");
		Host.Run("wait 4");
		Assert.Equal(15, PlayerPrefs.GetInt("PPEleven"));
		Host.Run("MainmenuButton");
		Assert.Contains("inactive: levels[10]\n", Host.Run("wait 0.02"));
	}

	[Fact]
	public void LastLevelWinShowsComingSoon()
	{
		GameTests.Play("Level20", "wait 0.02");
		for (int i = 0; i < 8; i++)
			Host.Run("EnemyDeadDecrement");
		Assert.Contains("panels: CloudeHintPanel CommingSoonPanel\n", Host.Run("wait 3.1"));
		Assert.Equal(20, PlayerPrefs.GetInt("PPTwenty"));
		// After a long wait the hint panel is gone, but the coming-soon panel stays and time still
		// runs at scale 1.
		Assert.StartsWith("scene 20, timeScale 1\npanels: CommingSoonPanel\n", Host.Run("wait 130"));
	}

	[Fact]
	public void PauseHoldsTheHintUntilResume()
	{
		GameTests.Play("Level11", "wait 3", "PauseButton");
		// Ten paused seconds do not use up the hint. After resuming, it is still shown at 2.9 s
		// and gone by 3.1 s.
		Assert.Contains("panels: PausedPanel CloudeHintPanel\n", Host.Run("wait 10"));
		Host.Run("ResumeButton");
		Assert.Contains("panels: GamePlayPanel CloudeHintPanel\n", Host.Run("wait 2.9"));
		Assert.Contains("panels: GamePlayPanel\n", Host.Run("wait 0.2"));
	}

	static GameObject Target()
	{
		return GameObject.Find("Agent1").GetComponentInChildren<AIRig>().AI.WorkingMemory.GetItem<GameObject>("TargetRun");
	}

	static void Move(Vector3 to)
	{
		// The invariant culture keeps a dot as the decimal separator whatever the machine's locale
		// is.
		Host.Run(string.Format(CultureInfo.InvariantCulture, "move Agent1 {0} {1} {2}", to.x, to.y, to.z));
	}

	[Fact]
	public void AgentDrawsANewPointOnlyWithinFiveUnits()
	{
		GameTests.Play("Level1", "wait 0.02");
		GameObject first = Target();
		// Six units away is beyond the five-unit limit, so the target should stay the same object.
		Move(first.transform.position + new Vector3(6f, 0f, 0f));
		Host.Run("wait 0.2");
		Assert.Same(first, Target());
		HashSet<GameObject> seen = new HashSet<GameObject>();
		for (int i = 0; i < 8; i++)
		{
			// Each move lands four units away, inside the limit, so over eight moves at least two
			// different targets should appear.
			Move(Target().transform.position + new Vector3(4f, 0f, 0f));
			seen.Add(Target());
		}
		Assert.True(seen.Count > 1);
	}

	[Fact]
	public void UnknownAndMalformedLinesAreSaidAndSkipped()
	{
		GameTests.Play("Level11", "wait 0.02");
		Assert.Equal("unknown name: Rate\n", Host.Run("Rate"));
		Assert.Equal("usage: wait SECONDS\n", Host.Run("wait soon"));
		Assert.Equal("no object Nobody\n", Host.Run("enter Nobody"));
		// The bad lines above did not stop later commands from running.
		Assert.StartsWith("scene 11, timeScale 1\n", Host.Run("wait 0.02"));
	}
}
