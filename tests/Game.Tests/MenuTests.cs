/*
 * Checks the splash timer and the main menu: where Play leads on a first and a later run, the ad
 * requests it makes, and that an R_Ads of 1 stops them.
 */
using UnityEngine;
using Xunit;

public class MenuTests
{
	public MenuTests() => Host.Reset();

	[Fact]
	public void SplashAsksForTheMainMenuAfterThreeAndAHalfSeconds()
	{
		Host.Make<DravoLioScript>();
		// 3.4 s and 3.6 s bracket the 3.5 s delay.
		Host.Frames(3.4f);
		Assert.Equal("Test", Host.SceneName);
		Host.Frames(0.2f);
		Assert.Equal("MainMenu", Host.SceneName);
	}

	[Fact]
	public void FirstPlayShowsTheTutorialThenTheHelpControlsAndLaterPlaysGoToLevelSelect()
	{
		MainMenu menu = Host.Make<MainMenu>();
		menu.HelpButton.SetActive(false);
		menu.Play();
		Assert.Equal(1, PlayerPrefs.GetInt("ChangeScene"));
		Assert.Equal("Banner TOP_CENTER defaultBanner", admob.Admob.Instance().banner);
		Host.Frames(Host.Step);
		Assert.Equal("Skip", Host.SceneName);

		// No Reset runs here, so the ChangeScene of 1 stored by the first Play is still set for
		// this second menu.
		menu = Host.Make<MainMenu>();
		menu.HelpButton.SetActive(false);
		menu.HelpObject.SetActive(false);
		Host.Frames(Host.Step);
		Assert.True(menu.HelpButton.activeSelf && menu.HelpObject.activeSelf);
		menu.Play();
		Host.Frames(Host.Step);
		Assert.Equal("SelectLevel", Host.SceneName);
	}

	[Fact]
	public void WithAdsRemovedTheMenuRequestsNoBannerNorInterstitial()
	{
		PlayerPrefs.SetInt("R_Ads", 1);
		MainMenu menu = Host.Make<MainMenu>();
		menu.Exit();
		menu.Play();
		Assert.Null(admob.Admob.Instance().banner);
		Assert.Null(LanteVexADS.requested);
		Assert.True(menu.ExitPannel.activeSelf);
	}
}
