/*
 * Exercises single tools and trigger spots: oil bottles, paint brushes, the red piece target,
 * headlight screws, bulb buttons, brush dust spots and the car jack chain. Most tests first hide
 * what a step should reveal. They then send touches under a given tag with Host.Touch, or drags
 * with Host.Drag, and run time past each delay before checking active flags, colliders, animators
 * and PlayerPrefs. Static flags such as dragging and PaintOff are read through reflection, because
 * each level has its own type.
 */
using System;
using UnityEngine;
using Xunit;

public class ToolTests
{
	public ToolTests() => Host.Reset();

	[Theory]
	[InlineData(typeof(OilBottleTransform))]
	[InlineData(typeof(L2OilBottleTransform))]
	[InlineData(typeof(L3OilBottleTransform))]
	public void OilBottleFillsInStepsAndCanBeGrabbedOnlyAfterThreeSeconds(Type bottleType)
	{
		dynamic bottle = Host.Make(bottleType);
		GameObject go = ((Component)bottle).gameObject;
		go.GetComponent<BoxCollider2D>().enabled = false;
		go.GetComponent<PolygonCollider2D>().enabled = false;
		bottle.CupCode.SetActive(false);
		bottle.OilFilling1.SetActive(false);
		Host.Frames(1.1f);
		Assert.True(bottle.OilFilling1.activeSelf);
		Assert.False(bottle.CupCode.activeSelf);
		// SendMessage calls OnMouseDown directly, so the disabled colliders do not block it; at
		// 1.1 s the grab must not yet set dragging.
		go.SendMessage("OnMouseDown");
		Assert.False((bool)bottleType.GetField("dragging").GetValue(null));
		// Times add up: the first fill shows by 1.1 s, the cup by 2.1 s, and the sprite and effect
		// by 3.1 s, after which a grab sets dragging.
		Host.Frames(1);
		Assert.True(bottle.CupCode.activeSelf);
		Host.Frames(1);
		Assert.True(go.GetComponent<SpriteRenderer>().enabled && bottle.Effect.activeSelf);
		go.SendMessage("OnMouseDown");
		Assert.True((bool)bottleType.GetField("dragging").GetValue(null));
	}

	[Theory]
	[InlineData(typeof(PaintBrushTransform))]
	[InlineData(typeof(L2PaintBrushTransform))]
	[InlineData(typeof(L3PaintBrushTransform))]
	public void PaintBrushHandsOnToTheWelderOnTheReleaseAfterThreeStrokes(Type brushType)
	{
		dynamic brush = Host.Make(brushType);
		brush.Welder.SetActive(false);
		brush.Paint1.SetActive(false);
		Host.Frames(Host.Step);
		Assert.True(brush.Paint1.activeSelf);
		// A PaintCheck of 2 is one stroke short, so the release after the drag must not bring in
		// the welder.
		PlayerPrefs.SetInt("PaintCheck", 2);
		Host.Drag(brush, new Vector3(10, 10, 0));
		Host.Frames(1.1f);
		Assert.False(brush.Welder.activeSelf);

		// At 3 the next drag hands over: Welder and Score are shown and Paint is hidden.
		PlayerPrefs.SetInt("PaintCheck", 3);
		Host.Frames(Host.Step);
		Host.Drag(brush, new Vector3(10, 10, 0));
		Host.Frames(1.1f);
		Assert.True(brush.Welder.activeSelf && brush.Score.activeSelf);
		Assert.False(brush.Paint.activeSelf);
	}

	/// <summary>A level played again from its end screen, at once or through the level select: the paint
	/// step starts over.</summary>
	[Theory]
	[InlineData(typeof(LevelEndCarWash3), typeof(L3PaintBrushTransform), "Next", "Level3")]
	[InlineData(typeof(LevelEndCarWash2), typeof(L2PaintBrushTransform), "Retry", "Level2")]
	[InlineData(typeof(LevelEndCarWash2), typeof(L2PaintBrushTransform), "SelectLevel", "Level2")]
	public void PaintStepStartsOverWhenTheLevelIsPlayedAgainFromItsEndScreen(Type endType, Type brushType, string button, string level)
	{
		Component done = Host.Make(brushType);
		Host.Frames(Host.Step);
		PlayerPrefs.SetInt("PaintCheck", 3);
		Host.Frames(Host.Step);
		Assert.True((bool)brushType.GetField("PaintOff").GetValue(null));
		// The first brush has finished and set PaintOff; deactivating its object stops its
		// updates, so only the brush made after the replay acts.
		done.gameObject.SetActive(false);
		// Next reloads the level directly, while Retry and SelectLevel land in SelectLevel, from
		// which the level is chosen again.
		endType.GetMethod(button).Invoke(Host.Make(endType), null);
		Host.Frames(2.1f);
		if (Host.SceneName == "SelectLevel") typeof(SelectLevel).GetMethod(level).Invoke(Host.Make<SelectLevel>(), null);
		Host.Frames(Host.Step);
		Assert.Equal(level, Host.SceneName);

		// A new brush in the replayed level must not hand over on release, so the finished paint
		// state from the first run no longer counts.
		dynamic brush = Host.Make(brushType);
		brush.Welder.SetActive(false);
		Host.Frames(Host.Step);
		((Component)brush).gameObject.SendMessage("OnMouseUp");
		Host.Frames(1.1f);
		Assert.False(brush.Welder.activeSelf);
	}

	[Fact]
	public void RedPieceOnItsTargetSparksThenOffersTheYellowPiece()
	{
		RScript target = Host.Make<RScript>();
		target.YTransform.SetActive(false);
		// A Y touch leaves the collider on. The R touch switches it off and starts the sparks, and
		// by 2.1 s the sparks are gone and the yellow arrow and piece show.
		Host.Touch(target, "Y");
		Assert.True(target.GetComponent<PolygonCollider2D>().enabled);
		Host.Touch(target, "R");
		Assert.False(target.GetComponent<PolygonCollider2D>().enabled || target.RTransform.activeSelf);
		Assert.True(target.SparkR1.activeSelf && target.Red.GetComponent<Animator>().enabled);
		Host.Frames(2.1f);
		Assert.False(target.SparkR1.activeSelf);
		Assert.True(target.ArrowYellow.activeSelf && target.YTransform.activeSelf);
	}

	[Theory]
	[InlineData(typeof(Screw1TriggerEnter), typeof(Screw2TriggerEnter))]
	[InlineData(typeof(L2Screw1TriggerEnter), typeof(L2Screw2TriggerEnter))]
	[InlineData(typeof(L3Screw1TriggerEnter), typeof(L3Screw2TriggerEnter))]
	public void ScrewdriverOnBothHeadlightScrewsOpensTheBulbButton(Type firstType, Type secondType)
	{
		dynamic first = Host.Make(firstType), second = Host.Make(secondType);
		first.Screw2Dummy = ((Component)second).gameObject;
		first.ArrowD.SetActive(false);
		second.ButtonU.SetActive(false);
		// A Welding touch shows the screwdriver. A Screw touch hides it, and 1.6 s later the arrow
		// toward the second screw shows. That screw then hides its cover, and after another 1.6 s
		// the bulb button and hand appear.
		Host.Touch(first, "Welding");
		Assert.True(first.ScrewDriver.activeSelf);
		Host.Touch(first, "Screw");
		Assert.False(first.ScrewDriver.activeSelf);
		Host.Frames(1.6f);
		Assert.True(first.ArrowD.activeSelf);
		Host.Touch(second, "Screw");
		Assert.False(second.Cover.activeSelf);
		Host.Frames(1.6f);
		Assert.True(second.ButtonU.activeSelf && second.HandU.activeSelf);
	}

	[Theory]
	[InlineData(typeof(U_End))]
	[InlineData(typeof(L2U_End))]
	public void ScrewdriverOnTheUpperScrewClosesTheNewBulbAndArmsTheLowerScrew(Type endType)
	{
		dynamic end = Host.Make(endType);
		end.DummyU.SetActive(false);
		// ScrewD's collider starts off, so turning it back on 2 s after the upper screw can be
		// seen.
		end.ScrewD.GetComponent<PolygonCollider2D>().enabled = false;
		// A Brush touch only brings out the screwdriver; the Screw touch plays BulbChange2Anim and
		// hides the cover sprite and the screwdriver.
		Host.Touch(end, "Brush");
		Assert.True(end.ScrewDriver.activeSelf);
		Host.Touch(end, "Screw");
		Assert.Equal("BulbChange2Anim", end.Screw1.GetComponent<Animation>().clip);
		Assert.False(end.CoverU.GetComponent<SpriteRenderer>().enabled || end.ScrewDriver.activeSelf);
		Host.Frames(2.1f);
		Assert.True(end.DummyU.activeSelf && end.ArrowD.activeSelf && end.ScrewDriver.activeSelf);
		Assert.True(end.ScrewD.GetComponent<PolygonCollider2D>().enabled);
	}

	[Fact]
	public void BulbButtonsOpenTheirChoicePanels()
	{
		BulbU up = Host.Make<BulbU>();
		BulbD down = Host.Make<BulbD>();
		up.BulbChoice1.SetActive(false);
		down.BulbChoice2.SetActive(false);
		up.ButtonUp();
		down.ButtonDown();
		Assert.True(up.BulbChoice1.activeSelf && down.BulbChoice2.activeSelf);
	}

	[Theory]
	[InlineData(typeof(L2BrushDust1), typeof(L2BrushDust2), "L2Lock4")]
	[InlineData(typeof(L3BrushDust1), typeof(L3BrushDust2), "L3Lock4")]
	public void BrushingBothDustSpotsInTurnEndsTheChassisStage(Type firstType, Type secondType, string lockKey)
	{
		dynamic first = Host.Make(firstType), second = Host.Make(secondType);
		// Brush2 points at the second spot, whose colliders start off, so the first spot turning
		// them on can be seen.
		first.Brush2 = ((Component)second).gameObject;
		GameObject secondSpot = ((Component)second).gameObject;
		secondSpot.GetComponent<BoxCollider2D>().enabled = false;
		secondSpot.GetComponent<PolygonCollider2D>().enabled = false;
		second.LevelEnd.SetActive(false);
		// Brushing the second spot out of turn must leave the lock key at 0.
		Host.Touch(second, "Brush");
		Host.Frames(1.1f);
		Assert.Equal(0, PlayerPrefs.GetInt(lockKey));

		Host.Touch(first, "Brush");
		Host.Frames(1.1f);
		Assert.True(first.Arrow2.activeSelf && secondSpot.GetComponent<BoxCollider2D>().enabled);
		Host.Touch(second, "Brush");
		// The lock key is written at the touch itself, before the 1.1 s after which the end panel
		// and big stars show.
		Assert.Equal(1, PlayerPrefs.GetInt(lockKey));
		Host.Frames(1.1f);
		Assert.True(second.LevelEnd.activeSelf && second.BigStars.activeSelf);
		Assert.False(second.BrushTransform.activeSelf);
	}

	[Theory]
	[InlineData(typeof(JackTransform))]
	[InlineData(typeof(L2JackTransform))]
	[InlineData(typeof(L3JackTransform))]
	public void JackUnderTheCarLiftsItUntilTheStopOpensTheSecondInflator(Type jackType)
	{
		dynamic jack = Host.Make(jackType);
		jack.Tyre1.SetActive(false);
		Host.Frames(Host.Step);
		Assert.True(jack.Tyre1.activeSelf && jack.Arrow.activeSelf);

		JackTrigger point = Host.Make<JackTrigger>();
		point.UpButton.SetActive(false);
		// A JackStop touch before the jack is placed leaves the up button hidden.
		Host.Touch(point, "JackStop");
		Assert.False(point.UpButton.activeSelf);
		Host.Touch(point, "Jack");
		Assert.True(point.UpButton.activeSelf && point.DummyJack.activeSelf);
		Assert.False(point.JackTransform.activeSelf || point.GetComponent<BoxCollider2D>().enabled);
		UpButton lift = Host.Make<UpButton>();
		// The test expects the CarJack animator off after Up and on again after Down.
		lift.Up();
		Assert.False(lift.CarJack.GetComponent<Animator>().enabled);
		lift.Down();
		Assert.True(lift.CarJack.GetComponent<Animator>().enabled);
		JackTrigger2 stop = Host.Make<JackTrigger2>();
		stop.Inflator2.SetActive(false);
		// The stop touch ends the lift: the second inflator is shown, the up button is hidden and
		// the jack animator is off.
		Host.Touch(stop, "JackStop");
		Assert.True(stop.Inflator2.activeSelf);
		Assert.False(stop.UpButton.activeSelf || stop.CarJack.GetComponent<Animator>().enabled);
	}
}
