using UnityEngine;
using Xunit;

public class WheelChangeTests
{
	public WheelChangeTests() => Host.Reset();

	[Fact]
	public void Level1NewRightTyreArmsTheLeftRingsWhichHandOnToTheRightRingThatShowsScoreAndFuel()
	{
		TyreR2 right = Host.Make<TyreR2>();
		TyreL2 left = Host.Make<TyreL2>();
		left.enabled = false;
		left.RingR1 = right.gameObject;
		ScrewTyreChangePlayerPref_R picker = Host.Make<ScrewTyreChangePlayerPref_R>();
		picker.RingL1 = left.gameObject;
		picker.RingL2 = Host.Make<TyreL2>().gameObject;
		picker.RingL3 = Host.Make<TyreL2>().gameObject;
		picker.RingL4 = Host.Make<TyreL2>().gameObject;
		right.Score.SetActive(false);
		right.Fuel.SetActive(false);
		Host.Frames(Host.Step);

		Host.Touch(right, "ScrewTyre");
		Host.Frames(6);
		Assert.False(right.Score.activeSelf || right.Fuel.activeSelf);

		picker.Tyre2();
		Assert.True(left.enabled && TyreL2.CheckComplete);
		Host.Touch(left, "ScrewTyre");
		Host.Frames(5.6f);
		Assert.True(TyreR2.CheckComplete && right.enabled);
		Host.Touch(right, "ScrewTyre");
		Assert.False(TyreL2.CheckComplete);
		Host.Frames(5.6f);
		Assert.True(right.Score.activeSelf && right.Fuel.activeSelf);
		Assert.Equal(1, PlayerPrefs.GetInt("Tyre_R2"));
	}

	[Fact]
	public void Level3NewRightTyreArmsTheLeftRingsWhichHandOnToTheRightRingThatShowsScoreAndFuel()
	{
		L3TyreR2 right = Host.Make<L3TyreR2>();
		right.enabled = false;
		right.Score.SetActive(false);
		right.Fuel.SetActive(false);
		L3TyreL2 left = Host.Make<L3TyreL2>();
		left.enabled = false;
		left.RingR1 = right.gameObject;
		L3ScrewTyreChangePlayerPref_R picker = Host.Make<L3ScrewTyreChangePlayerPref_R>();
		picker.RingL1 = left.gameObject;
		picker.RingL2 = Host.Make<L3TyreL2>().gameObject;
		picker.RingL3 = Host.Make<L3TyreL2>().gameObject;
		picker.RingL4 = Host.Make<L3TyreL2>().gameObject;
		Host.Frames(Host.Step);

		picker.Tyre4();
		Assert.Equal(1, PlayerPrefs.GetInt("L3Tyre_R4"));
		Host.Touch(left, "Jack");
		Host.Frames(5.6f);
		Assert.False(right.enabled);
		Host.Touch(left, "ScrewTyre");
		Host.Frames(5.6f);
		Assert.True(L3TyreR2.CheckComplete && right.enabled);
		Host.Touch(right, "ScrewTyre");
		Host.Frames(5.6f);
		Assert.True(right.Score.activeSelf && right.Fuel.activeSelf);
	}
}
