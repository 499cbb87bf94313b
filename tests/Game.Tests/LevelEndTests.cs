/*
 * Drives the level-end screens and the car-tuning panels of all three levels through their
 * buttons. It checks what each button writes to PlayerPrefs, which objects it shows and which
 * scene Host reports afterwards. The constructor resets Host, and xUnit builds a new instance for
 * every test, so each row starts from a fresh host.
 */
using System;
using UnityEngine;
using Xunit;

public class LevelEndTests
{
	public LevelEndTests() => Host.Reset();

	[Theory]
	[InlineData(typeof(LevelEndCarWash), "Level1", "SelectCarWithTasks", "L1Lock2")]
	[InlineData(typeof(LevelEndCarWash2), "Level2", "2SelectCarWithTasks", "L2Lock2")]
	[InlineData(typeof(LevelEndCarWash3), "Level3", "3SelectCarWithTasks", "L3Lock2")]
	public void NextReloadsTheLevelAfterTwoSecondsWithTheNextCarUnlockedAndRetryLeaves(Type endType, string level, string tasksKey, string lockKey)
	{
		dynamic end = Host.Make(endType);
		// Loading is hidden first, so the assertion below can only pass if Next turned it on.
		end.Loading.SetActive(false);
		end.Next();
		Assert.True(end.Loading.activeSelf);
		Assert.Equal(1, PlayerPrefs.GetInt(tasksKey));
		Assert.Equal(1, PlayerPrefs.GetInt(lockKey));
		Assert.Equal("LevelCompletedAD", LanteVexADS.requested);
		// The scene is sampled on either side of the two-second delay: still "Test" at 1.9 s,
		// switched to the level by 2.1 s.
		Host.Frames(1.9f);
		Assert.Equal("Test", Host.SceneName);
		Host.Frames(0.2f);
		Assert.Equal(level, Host.SceneName);

		// Retry lands in SelectLevel after one step and does not reload the level.
		Host.Make(endType).Retry();
		Host.Frames(Host.Step);
		Assert.Equal("SelectLevel", Host.SceneName);
		Host.Make(endType).SelectLevel();
		// A different scene is loaded between the two SelectLevel presses; the second press must
		// still reach SelectLevel.
		Host.Load("Other");
		Host.Make(endType).SelectLevel();
		Host.Frames(Host.Step);
		Assert.Equal("SelectLevel", Host.SceneName);
	}

	[Theory]
	[InlineData(typeof(Level1_5Buttons), "SL2")]
	[InlineData(typeof(Level2_5Buttons), "SL3")]
	[InlineData(typeof(Level3_5Buttons), "L3GB5")]
	public void TuningPicksSwitchTheCarPartsStepByStepAndDoneUnlocksTheNextLevel(Type tuningType, string unlockKey)
	{
		dynamic tuning = Host.Make(tuningType);
		// These fields are looked up by name through reflection and hidden first, so each later
		// assertion shows which call revealed them.
		foreach (string step in new[] { "Tatto_B", "Done_B", "EndLevel2" }) ((GameObject)tuningType.GetField(step).GetValue(tuning)).SetActive(false);
		tuning.Paint();
		Assert.True(tuning.PaintPannel.activeSelf && tuning.PaintGreen.activeSelf);
		Assert.False(tuning.SpoilerPannel.activeSelf);
		tuning.Paint2();
		// Paint2 swaps the first paint for the second on both cars and closes the paint panel. It
		// opens the tattoo step but not Done yet.
		Assert.True(tuning.Car1Paint2.activeSelf && tuning.Car4Paint2.activeSelf && tuning.Tatto_B.activeSelf);
		Assert.False(tuning.Car1Paint1.activeSelf || tuning.PaintPannel.activeSelf);
		Assert.False(tuning.Done_B.activeSelf);
		tuning.Spoiler1();
		Assert.True(tuning.Car2Spoiler1.activeSelf && tuning.Done_B.activeSelf);
		tuning.Done();
		Assert.Equal(1, PlayerPrefs.GetInt(unlockKey));
		Assert.True(tuning.EndLevel2.activeSelf);
		tuning.Next();
		Host.Frames(2.1f);
		Assert.Equal("SelectLevel", Host.SceneName);
	}
}
