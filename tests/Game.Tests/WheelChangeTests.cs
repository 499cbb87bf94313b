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
