/*
 * Checks the wheel change. Nut rings are hit with the ScrewTyre tag and hand on, after about 5.6
 * units, to the next ring or panel. A ring works only once its type's static CheckComplete is set.
 * Choosing a right tyre stores a key, re-enables the four left rings and arms them. A left ring
 * then arms the right ring, and the right ring finally shows Score and Fuel.
 */
using System;
using UnityEngine;
using Xunit;

public class WheelChangeTests
{
	public WheelChangeTests() => Host.Reset();

	/// <summary>A right ring hit before the left rings are done, or a left ring hit with another tag,
	/// does nothing; a new right tyre arms the left rings, whose ring hands on to the right ring.</summary>
	[Theory]
	[InlineData(typeof(ScrewTyreChangePlayerPref_R), typeof(TyreL2), typeof(TyreR2), "Tyre_R")]
	[InlineData(typeof(L3ScrewTyreChangePlayerPref_R), typeof(L3TyreL2), typeof(L3TyreR2), "L3Tyre_R")]
	public void NewRightTyreArmsTheLeftRingsWhichHandOnToTheRightRingThatShowsScoreAndFuel(Type pickerType, Type leftType, Type rightType, string key)
	{
		dynamic right = Host.Make(rightType);
		right.Score.SetActive(false);
		right.Fuel.SetActive(false);
		dynamic left = Host.Make(leftType);
		left.enabled = false;
		// The first left ring hands on to this right ring's object.
		left.RingR1 = ((Component)right).gameObject;
		dynamic picker = Host.Make(pickerType);
		picker.RingL1 = ((Component)left).gameObject;
		picker.RingL2 = ((Component)Host.Make(leftType)).gameObject;
		picker.RingL3 = ((Component)Host.Make(leftType)).gameObject;
		picker.RingL4 = ((Component)Host.Make(leftType)).gameObject;
		// CheckComplete is static on each ring type, so it is read with a null target.
		bool Armed(Type ring) => (bool)ring.GetField("CheckComplete").GetValue(null);
		Host.Frames(Host.Step);

		// Hit before any tyre is chosen, so after six units Score and Fuel stay hidden.
		Host.Touch(right, "ScrewTyre");
		Host.Frames(6);
		Assert.False(right.Score.activeSelf || right.Fuel.activeSelf);
		// Disabled so that the later check shows the left ring re-enabled it.
		right.enabled = false;

		picker.Tyre2();
		// Tyre2 stores key + 2, for example "Tyre_R2".
		Assert.Equal(1, PlayerPrefs.GetInt(key + 2));
		Assert.True(left.enabled && Armed(leftType));
		// A Jack touch on the left ring must not wake the right ring.
		Host.Touch(left, "Jack");
		Host.Frames(5.6f);
		Assert.False(right.enabled);
		Host.Touch(left, "ScrewTyre");
		Host.Frames(5.6f);
		Assert.True(Armed(rightType) && right.enabled);
		Host.Touch(right, "ScrewTyre");
		// The right ring's hit clears the left rings' flag at once, before Score and Fuel appear.
		Assert.False(Armed(leftType));
		Host.Frames(5.6f);
		Assert.True(right.Score.activeSelf && right.Fuel.activeSelf);
	}

	[Fact]
	public void Level2OldNutsThenNewTyresThenNewNutsEndWithFuel()
	{
		L2TyreR2 lastRing = Host.Make<L2TyreR2>();
		lastRing.enabled = false;
		lastRing.Fuel.SetActive(false);
		L2TyreL2 newLeft = Host.Make<L2TyreL2>();
		newLeft.enabled = false;
		newLeft.RingR1 = lastRing.gameObject;
		L2TyreR oldRight = Host.Make<L2TyreR>();
		L2TyreL oldLeft = Host.Make<L2TyreL>();
		oldLeft.TyreR = oldRight.gameObject;
		oldRight.TyreLButton.SetActive(false);
		L2TyreChangeLButton leftButton = Host.Make<L2TyreChangeLButton>();
		leftButton.TyreChoicePannel1.SetActive(false);
		L2ScrewTyreChangePlayerPref_R rightTyres = Host.Make<L2ScrewTyreChangePlayerPref_R>();
		rightTyres.RingL1 = newLeft.gameObject;
		rightTyres.RingL2 = Host.Make<L2TyreL2>().gameObject;
		rightTyres.RingL3 = Host.Make<L2TyreL2>().gameObject;
		rightTyres.RingL4 = Host.Make<L2TyreL2>().gameObject;
		Host.Frames(Host.Step);

		// The old left nuts enable the old right ring's collider. The old right nuts then show the
		// left-tyre button, which opens the tyre choice. Tyre3 stores "L2Tyre_R3", and the new
		// nuts end with Fuel and Score.
		Host.Touch(oldLeft, "ScrewTyre");
		Host.Frames(5.6f);
		Assert.True(oldRight.GetComponent<BoxCollider2D>().enabled);
		Host.Touch(oldRight, "ScrewTyre");
		Host.Frames(5.6f);
		Assert.True(oldRight.TyreLButton.activeSelf);
		leftButton.Tyre_L();
		Assert.True(leftButton.TyreChoicePannel1.activeSelf);
		rightTyres.Tyre3();
		Assert.Equal(1, PlayerPrefs.GetInt("L2Tyre_R3"));
		Host.Touch(newLeft, "ScrewTyre");
		Host.Frames(5.6f);
		Host.Touch(lastRing, "ScrewTyre");
		Host.Frames(5.6f);
		Assert.True(lastRing.Fuel.activeSelf && lastRing.Score.activeSelf);
	}
}
