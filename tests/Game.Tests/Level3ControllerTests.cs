using System;
using UnityEngine;
using Xunit;

public class Level3ControllerTests
{
	readonly ButtonsCode3 controller;

	public Level3ControllerTests()
	{
		Host.Reset();
		controller = Host.Make<ButtonsCode3>();
		CarTransform car = Host.Make<CarTransform>(controller.Car.gameObject);
		car.enabled = false;
		// Each of the eight wheels gets its own TyreRotation.
		foreach (GameObject wheel in new[] { car.Wheel1, car.Wheel2, car.Wheel3, car.Wheel4, car.Wheel5, car.Wheel6, car.Wheel7, car.Wheel8 })
			Host.Make<TyreRotation>(wheel);
		Host.Frames(Host.Step);
	}

	[Fact]
	public void ServicePanelThenNextOpensTheFirstToolAndDrivesTheCarInForOnePointEightSeconds()
	{
		controller.InflatorPannel.SetActive(false);
		controller.CarBodyRepair();
		Assert.Equal(0, PlayerPrefs.GetInt("3SelectCarWithTasks"));
		Assert.True(controller.CarBodyRepairPannel.activeSelf);
		controller.CarBodyRepairNext();
		Assert.True(controller.InflatorPannel.activeSelf && CarTransform.Car);
		Assert.False(controller.CarBodyRepairPannel.activeSelf || controller.Garage.activeSelf);
		Host.Frames(1);
		// After one second the car's x must be more than 3 past -687.16, that is above -684.16.
		Assert.True(controller.Car.position.x > -687.16f + 3);
		Host.Frames(0.9f);
		// By 1.9 s the drive-in flag is off, matching the 1.8 seconds in the name.
		Assert.False(CarTransform.Car);
	}

	[Fact]
	public void BuyingACarTakesItsPriceOnlyWhenTheBalanceCoversIt()
	{
		// The first car is selected from the start.
		Assert.Equal(1, PlayerPrefs.GetInt("3C1"));
		PlayerPrefs.SetInt("Diamond", 100);
		controller.LCar2();
		Host.Frames(Host.Step);
		// From 100 diamonds Car2 leaves 25, so its price is 75; the selection moves from car 1 to
		// car 2.
		Assert.Equal(25, PlayerPrefs.GetInt("Diamond"));
		Assert.Equal(1, PlayerPrefs.GetInt("3PURCar2"));
		Assert.Equal((0, 1), (PlayerPrefs.GetInt("3C1"), PlayerPrefs.GetInt("3C2")));
		Assert.False(controller.Car2Lock.activeSelf);
		Assert.Equal("25", controller.Score.text);

		controller.LCar3();
		// With 25 left Car3 is refused: no charge, no purchase key, and the credit panel shows
		// instead of the car picker.
		Assert.Equal(25, PlayerPrefs.GetInt("Diamond"));
		Assert.Equal(0, PlayerPrefs.GetInt("3PURCar3"));
		Assert.True(controller.NotEnoughCredit.activeSelf);
		Assert.False(controller.SelectCarPannel.activeSelf);
	}

	[Theory]
	[InlineData(typeof(PlayerPrefLevel1Cars), "C", "Car")]
	[InlineData(typeof(PaintPlayerPref), "C", "Paint")]
	[InlineData(typeof(L2PlayerPrefLevel1Cars), "2C", "Car")]
	[InlineData(typeof(L2PaintPlayerPref), "2C", "Paint")]
	[InlineData(typeof(L3PlayerPrefLevel1Cars), "3C", "Car")]
	[InlineData(typeof(L3PaintPlayerPref), "3C", "Paint")]
	public void TheCarWhoseKeyIsOneIsTheOneShown(Type display, string key, string field)
	{
		Component shown = Host.Make(display);
		PlayerPrefs.SetInt(key + "1", 0);
		PlayerPrefs.SetInt(key + "3", 1);
		Host.Frames(Host.Step);
		for (int n = 1; n <= 4; n++)
			Assert.Equal(n == 3, ((GameObject)display.GetField(field + n).GetValue(shown)).activeSelf);
	}

	[Fact]
	public void PauseHoldsPendingCallsUntilResumeAndRestartReloadsTheLevelRunning()
	{
		controller.CarWash();
		controller.CarWashPannelNext();
		controller.PauseButton();
		Assert.Equal(0, Time.timeScale);
		Assert.Equal("PauseGameAD", LanteVexADS.requested);
		// Three seconds of frames while paused leave the car still driving; the drive finishes
		// only after Resume.
		Host.Frames(3);
		Assert.True(CarTransform.Car);
		controller.Resume();
		Host.Frames(1.9f);
		Assert.False(CarTransform.Car || controller.PausePannel.activeSelf);

		controller.PauseButton();
		L3DragTransform.FlashOff = true;
		controller.Restart();
		Host.Frames(Host.Step);
		Assert.Equal(1, Time.timeScale);
		// Restart clears this static and restores the time scale before Level3 loads.
		Assert.False(L3DragTransform.FlashOff);
		Assert.Equal(1, PlayerPrefs.GetInt("3SelectCarWithTasks"));
		Assert.Equal("Level3", Host.SceneName);
	}

	[Fact]
	public void DailyBonusOnlyTellsThatNoBonusIsAvailable()
	{
		PlayerPrefs.SetInt("Diamond", 5);
		controller.NotEnoughCredit.SetActive(true);
		controller.BonusPannelNotAvaliable.SetActive(false);
		controller.Plus();
		Assert.True(controller.DailyBonusPannel.activeSelf);
		Assert.False(controller.NotEnoughCredit.activeSelf);
		controller.GetIt();
		Assert.True(controller.BonusPannelNotAvaliable.activeSelf);
		Assert.False(controller.DailyBonusSmall.activeSelf);
		controller.BonusNotAvaliableOk();
		Assert.True(controller.DailyBonusSmall.activeSelf);
		Assert.False(controller.DailyBonusPannel.activeSelf || controller.BonusPannelNotAvaliable.activeSelf);
		Assert.Equal(5, PlayerPrefs.GetInt("Diamond"));
	}
}
