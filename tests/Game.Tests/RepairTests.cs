/*
 * Checks that each tool's repair step ends only when its full count of hits is reached, for
 * welders, Harmer tools, wrenches, rust bottles, rust removers and screwdrivers on all levels. A
 * row either lists target components that the tool must touch with its tag, or lists none and
 * gives a PlayerPrefs key and count to store directly. In both cases the object the tool reveals
 * next stays hidden one hit short and appears after the last hit.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class RepairTests
{
	public RepairTests() => Host.Reset();

	/// <summary>Each target hit with the tool's tag counts once; when the count reaches the step's
	/// number, the tool's step ends and shows the next one. Where nothing in the game writes the count,
	/// it is set as the job's input.</summary>
	[Theory]
	[InlineData(typeof(WeldingGunTransform), "Welding", "Towel_2", null, 0, new[] { typeof(ScratchesFilling), typeof(ScratchesFilling2), typeof(ScratchesFilling3) })]
	[InlineData(typeof(WeldingGunTransform2), "Welding", "Screw", null, 0, new[] { typeof(ScratchesFillChassisRepair1), typeof(ScratchesFillChassisRepair2), typeof(ScratchesFillChassisRepair3) })]
	[InlineData(typeof(L2WeldingGunTransform), "Welding", "Towel_2", null, 0, new[] { typeof(L2ScratchesFilling), typeof(L2ScratchesFilling2), typeof(L2ScratchesFilling3) })]
	[InlineData(typeof(L2WeldingGunTransform2), "Welding", "Screw", null, 0, new[] { typeof(L2ScratchesFillChassisRepair1), typeof(L2ScratchesFillChassisRepair2), typeof(L2ScratchesFillChassisRepair3) })]
	[InlineData(typeof(L3WeldingGunTransform), "Welding", "Towel_2", null, 0, new[] { typeof(L3ScratchesFilling), typeof(L3ScratchesFilling2), typeof(L3ScratchesFilling3) })]
	[InlineData(typeof(L3WeldingGunTransform2), "Welding", "Screw", null, 0, new[] { typeof(L3ScratchesFillChassisRepair1), typeof(L3ScratchesFillChassisRepair2), typeof(L3ScratchesFillChassisRepair3) })]
	[InlineData(typeof(HarmerTransform), null, "OilBottle", "HarmerCheck", 3, new Type[0])]
	[InlineData(typeof(L2HarmerTransform), "Harmmer", "OilBottle", null, 0, new[] { typeof(L2CheckHarmer), typeof(L2CheckHarmer), typeof(L2CheckHarmer2) })]
	[InlineData(typeof(L3HarmerTransform), "Harmmer", "OilBottle", null, 0, new[] { typeof(L3CheckHarmer), typeof(L3CheckHarmer2), typeof(L3CheckHarmer3) })]
	[InlineData(typeof(L2WrenchTransform), "Wrench", "RustRemover2", null, 0, new[] { typeof(L2WrenchPoint1), typeof(L2WrenchPoint2), typeof(L2WrenchPoint3), typeof(L2WrenchPoint4) })]
	[InlineData(typeof(L3WrenchTransform), "Wrench", "RustRemover2", null, 0, new[] { typeof(L3WrenchPoint1), typeof(L3WrenchPoint2), typeof(L3WrenchPoint3), typeof(L3WrenchPoint4) })]
	[InlineData(typeof(RustBottleTransform), "RustRemover", "Tray", null, 0, new[] { typeof(Mud1), typeof(Mud2), typeof(Mud3), typeof(Mud4) })]
	[InlineData(typeof(L2RustBottleTransform), null, "Tray", "RustRemoverCheck", 4, new Type[0])]
	[InlineData(typeof(L3RustBottleTransform), "RustRemover", "Tray", null, 0, new[] { typeof(L3Mud1), typeof(L3Mud2), typeof(L3Mud3), typeof(L3Mud4) })]
	[InlineData(typeof(RustRemoverTransform2), null, "Harmer", "RustRemoverCheck2", 3, new Type[0])]
	[InlineData(typeof(L2RustRemoverTransform2), null, "Harmer", "RustRemoverCheck2", 3, new Type[0])]
	[InlineData(typeof(L3RustRemoverTransform2), null, "Harmer", "RustRemoverCheck2", 3, new Type[0])]
	[InlineData(typeof(ScrewDriverTransform), null, "Score", "ScrewCheck", 3, new Type[0])]
	[InlineData(typeof(L2ScrewDriverTransform), null, "Score", "ScrewCheck", 3, new Type[0])]
	[InlineData(typeof(L3ScrewDriverTransform), null, "Score", "ScrewCheck", 3, new Type[0])]
	public void CountedHitsEndTheToolStep(Type tool, string tag, string shown, string inputKey, int inputCount, Type[] targets)
	{
		Component held = Host.Make(tool);
		// The field named by shown holds what the step reveals. It is hidden first, so only a
		// finished count can turn it on.
		GameObject next = (GameObject)tool.GetField(shown).GetValue(held);
		next.SetActive(false);
		Component[] spots = targets.Select(t => (Component)Host.Make(t)).ToArray();
		Host.Frames(Host.Step);

		if (inputKey != null)
		{
			// One below the needed count, for example 2 for HarmerCheck in a row that needs 3,
			// must not end the step even after 1.1 s.
			PlayerPrefs.SetInt(inputKey, inputCount - 1);
			Host.Frames(1.1f);
			Assert.False(next.activeSelf);
			PlayerPrefs.SetInt(inputKey, inputCount);
		}
		else
		{
			// A touch under a foreign tag comes first and must not count.
			Host.Touch(spots[0], "Other");
			// Every target but the last is touched twice, and the second touch must not add a hit.
			// The L2HarmerTransform row lists L2CheckHarmer twice, which gives two separate
			// targets of the same type.
			foreach (Component spot in spots.Take(spots.Length - 1)) { Host.Touch(spot, tag); Host.Touch(spot, tag); }
			Host.Frames(1.1f);
			Assert.False(next.activeSelf);
			// The single touch on the last target completes the count; with four wrench points,
			// three were already counted.
			Host.Touch(spots.Last(), tag);
		}
		// Another 1.1 s passes before the revealed object is checked.
		Host.Frames(1.1f);
		Assert.True(next.activeSelf);
	}
}
