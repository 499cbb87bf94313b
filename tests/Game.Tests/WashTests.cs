/*
 * Checks the washing steps: flushing, drying, towelling, choosing a cloth, brushing and rinsing.
 * Tools touch the car through Host.Touch with a tag and a message name, and Host.Drag releases a
 * tool. Most steps end in a static flag such as DryOff, FlashOff, SpongeOff or TowerOff that a
 * timer sets. A release only moves on to the next panel, a second later, once that flag is set.
 * Before that, a release just puts the tool back.
 */
using System;
using UnityEngine;
using Xunit;

public class WashTests
{
	public WashTests() => Host.Reset();

	/// <summary>
	/// Level 1 reacts on OnTriggerEnter2D and level 3 on OnTriggerStay2D, so the message name is
	/// passed in per row.
	/// </summary>
	[Theory]
	[InlineData(typeof(CarTriggerDryEnter), typeof(DryTimer), typeof(CarDryTransform), "OnTriggerEnter2D")]
	[InlineData(typeof(L3CarTriggerDryEnter), typeof(L3DryTimer), typeof(L3CarDryTransform), "OnTriggerStay2D")]
	public void DryerOverTheCarRunsTheTimerAndTheNextReleaseOpensTheTowelPanel(Type carType, Type timerType, Type dryerType, string message)
	{
		dynamic car = Host.Make(carType);
		// The timer is built on the car's DryTimeScript object and starts disabled, so only the
		// car's trigger can turn it on.
		dynamic timer = Host.Make(timerType, car.DryTimeScript);
		timer.enabled = false;
		dynamic dryer = Host.Make(dryerType);
		dryer.Score.SetActive(false);
		dryer.TowerPannel.SetActive(false);
		Host.Frames(Host.Step);

		// A Flush tag on the dry trigger must not start the dryer timer.
		Host.Touch(car, "Flush", message);
		Assert.False(timer.enabled);
		Host.Touch(car, "Dry", message);
		Assert.True(timer.enabled && car.Dry1Effect.activeSelf);
		Host.Frames(6);
		// DryOff is static, so it is read with a null target.
		Assert.True((bool)dryerType.GetField("DryOff").GetValue(null));
		Assert.False(timer.DryTimerPannel.activeSelf);
		Host.Drag(dryer, new Vector3(100, 100, 0));
		// The release puts the dryer at a fixed position whatever point it was dragged to.
		Assert.Equal(new Vector3(-682.21f, 897.2f, -30f), dryer.Object.position);
		Host.Frames(1.1f);
		Assert.True(dryer.Score.activeSelf && dryer.TowerPannel.activeSelf);
		Assert.False(dryer.Dry.activeSelf);
	}

	[Fact]
	public void Level3FlushOverTheCarCountsDownOnlyWhileThereAndTheNextReleaseOpensTheSpongePanel()
	{
		L3CarTriggerEnterFlush car = Host.Make<L3CarTriggerEnterFlush>();
		L3FlushTimer timer = Host.Make<L3FlushTimer>(car.FlushTimeScript);
		timer.enabled = false;
		L3DragTransform flush = Host.Make<L3DragTransform>();
		flush.Score.SetActive(false);
		flush.SpongePannel.SetActive(false);
		Host.Frames(Host.Step);

		Host.Touch(car, "Flush", "OnTriggerStay2D");
		Assert.True(timer.enabled && car.WaterFall.activeSelf);
		// The flush tool leaves after 2.5 units. Leaving stops both the timer and the water.
		Host.Frames(2.5f);
		Host.Touch(car, "Flush", "OnTriggerExit2D");
		Assert.False(timer.enabled || car.WaterFall.activeSelf);
		int left = timer.Seconds;
		Host.Frames(5);
		// The remaining seconds stay frozen while the tool is away.
		Assert.Equal(left, timer.Seconds);
		Host.Drag(flush, new Vector3(10, 10, 0));
		Host.Frames(1.1f);
		// This release comes before FlashOff is set, so the score stays hidden.
		Assert.False(flush.Score.activeSelf);

		Host.Touch(car, "Flush", "OnTriggerStay2D");
		// 2.5 + 3.5 = 6 units over the car in total, which the following check shows is enough for
		// the timer to finish and set FlashOff.
		Host.Frames(3.5f);
		Assert.True(L3DragTransform.FlashOff);
		Assert.False(timer.FlushTimerPannel.activeSelf);
		Host.Drag(flush, new Vector3(10, 10, 0));
		Host.Frames(1.1f);
		Assert.True(flush.Score.activeSelf && flush.SpongePannel.activeSelf);
		Assert.False(flush.Flash.activeSelf);
	}

	[Fact]
	public void Level2TowelTimerRunsOutAndTheNextReleaseShowsScoreAndPutsTheTowelAway()
	{
		L2TowerTimer timer = Host.Make<L2TowerTimer>();
		L2CarTowerTransform towel = Host.Make<L2CarTowerTransform>();
		towel.Score.SetActive(false);
		// The release at 4.5 comes before TowerOff is set, so the score stays hidden. One more
		// unit later, at 6.6 in total, the flag is set.
		Host.Frames(4.5f);
		Host.Drag(towel, new Vector3(10, 10, 0));
		Host.Frames(1.1f);
		Assert.False(towel.Score.activeSelf);

		Host.Frames(1);
		Assert.True(L2CarTowerTransform.TowerOff);
		Assert.False(timer.TowerTimerPannel.activeSelf);
		Host.Drag(towel, new Vector3(10, 10, 0));
		Host.Frames(1.1f);
		Assert.True(towel.Score.activeSelf);
		Assert.False(towel.Tower.activeSelf);
	}

	[Fact]
	public void Level1FlushOverTheCarRunsTheWaterAndItsTimerWhichHidesItsPanelAtZero()
	{
		CarTriggerEnterFlush car = Host.Make<CarTriggerEnterFlush>();
		FlushTimer timer = Host.Make<FlushTimer>(car.FlushTimeScript);
		timer.enabled = false;
		Host.Frames(Host.Step);
		// The Dry tag must not start the flush timer.
		Host.Touch(car, "Dry");
		Assert.False(timer.enabled);
		Host.Touch(car, "Flush");
		Assert.True(timer.enabled && car.WaterFall.activeSelf && car.Sand.GetComponent<Animator>().enabled);
		Host.Frames(6);
		Assert.False(timer.FlushTimerPannel.activeSelf);
		Host.Touch(car, "Flush", "OnTriggerExit2D");
		Assert.False(timer.enabled || car.WaterFall.activeSelf);
	}

	[Theory]
	[InlineData(typeof(CarWashSponge2PlayerPref))]
	[InlineData(typeof(L2CarWashSponge2PlayerPref))]
	[InlineData(typeof(L3CarWashSponge2PlayerPref))]
	public void ClothChoiceShowsThatCleanerOnly(Type clothType)
	{
		dynamic cloth = Host.Make(clothType);
		Host.Frames(Host.Step);
		// Spong3 shows only the third cleaner under its parent and hides the other cleaner, the
		// plain sponge and More.
		cloth.Spong3();
		Assert.True(cloth.SpongeCleanerParent.activeSelf && cloth.SpongeCleaner3.activeSelf);
		Assert.False(cloth.SpongeCleaner2.activeSelf || cloth.Sponge.activeSelf || cloth.More.activeSelf);
	}

	[Fact]
	public void LongBrushCleansTheStainsOnceAndTheRinseButtonAppears()
	{
		LongBrush stains = Host.Make<LongBrush>();
		WaterCleanerON rinse = Host.Make<WaterCleanerON>();
		rinse.Score.SetActive(false);
		// The Sponge touch brings up the Water1 stain while the brush object stays active.
		Host.Touch(stains, "Sponge");
		Host.Frames(Host.Step);
		Assert.True(stains.Water1.activeSelf && stains.gameObject.activeSelf);
		Host.Touch(stains, "LongBrush");
		Host.Touch(rinse, "LongBrush");
		Host.Frames(Host.Step);
		Assert.True(stains.Water1Clean.activeSelf && stains.Water4Clean.activeSelf);
		Assert.False(stains.Water1.activeSelf);
		Assert.True(rinse.Score.activeSelf && rinse.WaterCleaner.activeSelf);
		Assert.False(rinse.Bubble1.activeSelf || rinse.More.activeSelf);
		// The stain is switched back on by hand; a second brush touch leaves it on, so cleaning
		// happens only once.
		stains.Water1.SetActive(true);
		Host.Touch(stains, "LongBrush");
		Assert.True(stains.Water1.activeSelf);
	}

	[Theory]
	[InlineData(typeof(WaterCleaner))]
	[InlineData(typeof(L2WaterCleaner))]
	public void RinseRunsForFourSecondsThenOpensTheDryerPicker(Type rinseType)
	{
		dynamic rinse = Host.Make(rinseType);
		rinse.CarDryPannel.SetActive(false);
		Host.Frames(Host.Step);
		Assert.False(rinse.Sponge2.activeSelf);
		rinse.WaterCleanerButton();
		Assert.Equal("CarWash1", ((GameObject)rinse.WaterLayer).GetComponent<Animation>().clip);
		Assert.True(rinse.WaterCleanerCar.activeSelf);
		// 3.9 units in, the dryer picker is still hidden; by 4.1 it is shown with the score and
		// the car water is gone.
		Host.Frames(3.9f);
		Assert.False(rinse.CarDryPannel.activeSelf);
		Host.Frames(0.2f);
		Assert.True(rinse.CarDryPannel.activeSelf && rinse.Score.activeSelf);
		Assert.False(rinse.WaterCleanerCar.activeSelf);
	}

	/// <summary>A release before the step's flag only puts the tool back; once the flag is set (as its
	/// timer or the stars set it) the next release shows the next step a second later.</summary>
	[Theory]
	[InlineData(typeof(L2DragTransform), "FlashOff", "SpongePannel", null)]
	[InlineData(typeof(L2DragTransformSponge), "SpongeOff", "SpongePannel2", null)]
	[InlineData(typeof(L3DragTransformSponge), "SpongeOff", "SpongePannel2", null)]
	[InlineData(typeof(CarTowerTransform), "TowerOff", "Score", null)]
	[InlineData(typeof(CarToweTransform2), "TowerOff", "Score", "L1Lock3")]
	[InlineData(typeof(L2CarToweTransform2), "TowerOff", "Score", "L2Lock3")]
	[InlineData(typeof(L3CarToweTransform2), "TowerOff", "Score", "L3Lock3")]
	public void ReleaseAfterTheStepsFlagShowsTheNextStep(Type toolType, string flag, string next, string lockKey)
	{
		Component tool = Host.Make(toolType);
		GameObject shown = (GameObject)toolType.GetField(next).GetValue(tool);
		shown.SetActive(false);
		// The flag is static, so it is cleared first and no earlier value can satisfy the first
		// release.
		toolType.GetField(flag).SetValue(null, false);
		Host.Frames(Host.Step);
		Host.Drag(tool, new Vector3(10, 10, 0));
		Host.Frames(1.1f);
		Assert.False(shown.activeSelf);

		toolType.GetField(flag).SetValue(null, true);
		Host.Drag(tool, new Vector3(10, 10, 0));
		Host.Frames(1.1f);
		Assert.True(shown.activeSelf);
		// Only the second towel types also store a lock key, for example "L1Lock3", when the step
		// finishes.
		if (lockKey != null) Assert.Equal(1, PlayerPrefs.GetInt(lockKey));
	}
}
