using UnityEngine;
using Xunit;

public class RepairTests
{
	public RepairTests() => Host.Reset();

	[Fact]
	public void Level1ThreeWeldedScratchesEndTheWeldingStep()
	{
		WeldingGunTransform gun = Host.Make<WeldingGunTransform>();
		gun.Stars2.SetActive(false);
		gun.Towel_2.SetActive(false);
		ScratchesFilling first = Host.Make<ScratchesFilling>();
		ScratchesFilling2 second = Host.Make<ScratchesFilling2>();
		ScratchesFilling3 third = Host.Make<ScratchesFilling3>();
		Host.Frames(Host.Step);

		Host.Touch(first, "Welding");
		Host.Touch(first, "Welding");
		Host.Touch(second, "Harmmer");
		Host.Frames(1.1f);
		Assert.Equal(1, PlayerPrefs.GetInt("WelderCheck"));
		Assert.False(gun.Towel_2.activeSelf);

		Host.Touch(second, "Welding");
		Host.Touch(third, "Welding");
		Assert.Equal(3, PlayerPrefs.GetInt("WelderCheck"));
		Host.Frames(1.1f);
		Assert.True(gun.Stars2.activeSelf && gun.Score.activeSelf && gun.Towel_2.activeSelf);
		Assert.False(gun.Welder.activeSelf);
	}

	[Fact]
	public void Level2ThreeDentsHitWithTheHammerShowScoreAndTheOilBottle()
	{
		L2HarmerTransform hammer = Host.Make<L2HarmerTransform>();
		hammer.OilBottle.SetActive(false);
		L2CheckHarmer first = Host.Make<L2CheckHarmer>();
		L2CheckHarmer second = Host.Make<L2CheckHarmer>();
		L2CheckHarmer2 third = Host.Make<L2CheckHarmer2>();
		Host.Frames(Host.Step);

		Host.Touch(first, "Welding");
		Host.Touch(first, "Harmmer");
		Host.Touch(second, "Harmmer");
		Assert.Equal(2, PlayerPrefs.GetInt("HarmerCheck"));
		Host.Frames(1.1f);
		Assert.False(hammer.OilBottle.activeSelf);

		Host.Touch(third, "Harmmer");
		Host.Frames(1.1f);
		Assert.True(hammer.Score.activeSelf && hammer.OilBottle.activeSelf);
		Assert.False(hammer.Harmer.activeSelf);
	}
}
