using System;
using UnityEngine;
using Xunit;

public class InflationTests
{
	public InflationTests() => Host.Reset();

	/// <summary>The pump on both valves runs both tyre timers; releasing it ends the step only while
	/// both are in their green window. Level 2 has no valve scripts, so its timers are switched on as
	/// the valves would.</summary>
	[Theory]
	[InlineData(typeof(CarInflatorTransform), typeof(CarTyreCheckL), typeof(CarTyreCheckR), typeof(CarTyreTimerL), typeof(CarTyreTimerR), "Inflator")]
	[InlineData(typeof(CarInflatorTransform2), typeof(CarTyreCheckL2), typeof(CarTyreCheckR2), typeof(CarInflatorTimeL2), typeof(CarInflatorTimeR2), "Inflator2")]
	[InlineData(typeof(L2CarInflatorTransform), null, null, typeof(L2CarTyreTimerL), typeof(L2CarTyreTimerR), null)]
	[InlineData(typeof(L2CarInflatorTransform2), null, null, typeof(L2CarInflatorTimeL2), typeof(L2CarInflatorTimeR2), null)]
	[InlineData(typeof(L3CarInflatorTransform), typeof(L3CarTyreCheckL), typeof(L3CarTyreCheckR), typeof(L3CarTyreTimerL), typeof(L3CarTyreTimerR), "Inflator")]
	[InlineData(typeof(L3CarInflatorTransform2), typeof(L3CarTyreCheckL2), typeof(L3CarTyreCheckR2), typeof(L3CarInflatorTimeL2), typeof(L3CarInflatorTimeR2), "Inflator2")]
	public void ReleasingThePumpWithBothTyresInTheGreenWindowEndsTheStep(Type pumpType, Type valveL, Type valveR, Type timerL, Type timerR, string tag)
	{
		dynamic pump = Host.Make(pumpType);
		pump.Score.SetActive(false);
		pump.HarmmerPannel.SetActive(false);
		Behaviour left = Timer(valveL, timerL, tag), right = Timer(valveR, timerR, tag);
		Host.Frames(1);
		Host.Drag(pump, new Vector3(10, 10, 0));
		Assert.False(pump.Score.activeSelf);

		bool Green(string side) => (bool)pumpType.GetField("Tyre" + side + "_Air_Check").GetValue(null);
		for (int frame = 0; frame < 500 && !(Green("L") && Green("R")); frame++) Host.Frames(Host.Step);
		Assert.InRange((int)timerL.GetField("Seconds").GetValue(null), 31, 40);
		Host.Drag(pump, new Vector3(10, 10, 0));
		Assert.True(pump.Score.activeSelf && pump.HarmmerPannel.activeSelf);
		Assert.True(left.enabled && right.enabled);
	}

	/// <summary>A right tyre pumped past its window, into the red, is refused even while the left
	/// one is in its window.</summary>
	[Theory]
	[InlineData(typeof(CarInflatorTransform2), typeof(CarTyreCheckL2), typeof(CarTyreCheckR2), typeof(CarInflatorTimeL2), typeof(CarInflatorTimeR2), "Inflator2")]
	[InlineData(typeof(L2CarInflatorTransform2), null, null, typeof(L2CarInflatorTimeL2), typeof(L2CarInflatorTimeR2), null)]
	[InlineData(typeof(L3CarInflatorTransform2), typeof(L3CarTyreCheckL2), typeof(L3CarTyreCheckR2), typeof(L3CarInflatorTimeL2), typeof(L3CarInflatorTimeR2), "Inflator2")]
	public void ReleasingThePumpWithTheRightTyreInTheRedDoesNotEndTheStep(Type pumpType, Type valveL, Type valveR, Type timerL, Type timerR, string tag)
	{
		dynamic pump = Host.Make(pumpType);
		pump.Score.SetActive(false);
		Timer(valveL, timerL, tag);
		Timer(valveR, timerR, tag);
		timerR.GetField("Seconds").SetValue(null, 12);
		for (int frame = 0; frame < 500 && !(bool)pumpType.GetField("TyreL_Air_Check").GetValue(null); frame++) Host.Frames(Host.Step);
		Assert.InRange((int)timerR.GetField("Seconds").GetValue(null), 41, 58);
		Host.Drag(pump, new Vector3(10, 10, 0));
		Assert.False(pump.Score.activeSelf);
	}

	/// <summary>A valve's timer, switched on by the pump's tag alone.</summary>
	static Behaviour Timer(Type valveType, Type timerType, string tag)
	{
		if (valveType == null) return Host.Make(timerType);
		dynamic valve = Host.Make(valveType);
		Behaviour timer = Host.Make(timerType, valve.CarInflatorAir);
		timer.enabled = false;
		Host.Frames(Host.Step);
		Host.Touch(valve, "Dry");
		Assert.False(timer.enabled);
		Host.Touch(valve, tag);
		Assert.True(timer.enabled);
		return timer;
	}
}
