/*
 * Walks the screens around play: the tutorial and its skip, level select, sound settings, rate-us,
 * shop, purchases, ad removal and the garage intro of levels 1 and 3. Results are read only from
 * what the scripts leave behind: PlayerPrefs, GameObject active flags, Host.SceneName, the
 * Analytics and Application records, and the banner string held by the admob instance. Many tests
 * store a PlayerPrefs value and then run one step, so the scripts must react to stored values on a
 * later update, not only at start.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.Analytics;
using Xunit;

public class NavigationTests
{
	public NavigationTests() => Host.Reset();

	/// <summary>
	/// Description of the banner last requested from the admob instance; null when none was
	/// requested or after it was cleared.
	/// </summary>
	static string Banner => admob.Admob.Instance().banner;

	/// <summary>The tutorial scene: the demo chain and the car it drives away at the end.</summary>
	static void Tutorial()
	{
		WashCarTransform car = Host.Make<WashCarTransform>(Host.Make<SkipCode>().Car);
		car.enabled = false;
		Host.Make<TyreRotation2>(car.Wheel1);
		Host.Make<TyreRotation2>(car.Wheel2);
	}

	[Fact]
	public void TutorialAsksForLevelSelectAfterFortyEightAndAHalfSeconds()
	{
		Tutorial();
		// 48.3 s and 48.9 s bracket the 48.5 s mark.
		Host.Frames(48.3f);
		Assert.Equal("Test", Host.SceneName);
		Host.Frames(0.6f);
		Assert.Equal("SelectLevel", Host.SceneName);
	}

	[Fact]
	public void SkipLeavesAtOnceAndTheTutorialsPendingStepsAreDropped()
	{
		Host.Make<SkipCode>();
		Skip skip = Host.Make<Skip>();
		// Ten seconds in, the tutorial is still running when Skip is pressed.
		Host.Frames(10);
		skip.SkipButton();
		Host.Frames(Host.Step);
		Assert.Equal("SelectLevel", Host.SceneName);
		// Analytics.sent is a sequence of event names, so the trailing space is part of the
		// expected name.
		Assert.Contains("GameSkipped ", Analytics.sent);

		// The second half builds the whole tutorial and then runs 10 + 40 = 50 s, past its 48.5 s
		// SelectLevel load. Ending in MainMenu shows that choosing MainMenu dropped that pending
		// load.
		Host.Reset();
		Tutorial();
		skip = Host.Make<Skip>();
		Host.Frames(10);
		skip.MainMenu();
		Host.Frames(40);
		Assert.Equal("MainMenu", Host.SceneName);
	}

	[Fact]
	public void LevelSelectHidesLocksAtOneAndEachLevelButtonResetsItsLevelAndLoadsIt()
	{
		SelectLevel select = Host.Make<SelectLevel>();
		// A stored 2 keeps the lock shown; only 1 unlocks, as the next step shows.
		PlayerPrefs.SetInt("SL2", 2);
		Host.Frames(Host.Step);
		Assert.True(select.Car2WashLock.activeSelf);
		PlayerPrefs.SetInt("SL2", 1);
		PlayerPrefs.SetInt("SL3", 1);
		Host.Frames(Host.Step);
		Assert.False(select.Car2WashLock.activeSelf || select.Car3WashLock.activeSelf);

		// Values left over from an earlier play of level 2 are planted here so the test can see
		// Level2 clear them.
		PlayerPrefs.SetInt("2SelectCarWithTasks", 1);
		L2CarTyreTimerL.Seconds = 7;
		L2DragTransform.FlashOff = true;
		L2HarmerTransform.HarmerOff = true;
		select.Level2();
		Host.Frames(Host.Step);
		Assert.Equal("Level2", Host.SceneName);
		Assert.Equal(0, PlayerPrefs.GetInt("2SelectCarWithTasks"));
		Assert.Equal(0, L2CarTyreTimerL.Seconds);
		Assert.False(L2DragTransform.FlashOff || L2HarmerTransform.HarmerOff);
		Assert.Equal("Level", Analytics.sent.Last());

		Host.Make<SelectLevel>().Back();
		Host.Frames(Host.Step);
		Assert.Equal("MainMenu", Host.SceneName);
	}

	[Fact]
	public void SoundSlidersSetTheVolumesAndAreSavedEachFrameAndRestoredOnAwake()
	{
		// Check1 is stored before the component is made and read back into the volume slider;
		// MusicSlider has no Check2 stored, so it starts at 1.
		PlayerPrefs.SetFloat("Check1", 0.2f);
		SettingCode settings = Host.Make<SettingCode>();
		Assert.Equal(0.2f, settings.mySliderVolume.value);
		Assert.Equal(1f, settings.MusicSlider.value);

		settings.mySliderVolume.value = 0.3f;
		settings.OnValueChanged();
		settings.MusicSlider.value = 0.4f;
		settings.VolumeController();
		// One step applies both volumes and saves them under Check1 and Check2.
		Host.Frames(Host.Step);
		Assert.Equal(0.3f, AudioListener.volume);
		Assert.Equal(0.4f, settings.volumeAudio.volume);
		Assert.Equal(0.3f, PlayerPrefs.GetFloat("Check1"));
		Assert.Equal(0.4f, PlayerPrefs.GetFloat("Check2"));
	}

	[Fact]
	public void RateUsOpensTheStoreAndHidesThePanelFromTheNextFrameOn()
	{
		Rateus rate = Host.Make<Rateus>();
		// An R_S of 2 keeps the panel open. After RateUs the next step hides it.
		PlayerPrefs.SetInt("R_S", 2);
		Host.Frames(Host.Step);
		Assert.True(rate.RateUsPannel.activeSelf);
		rate.RateUs();
		Assert.Contains("play.google.com/store", Application.openedURL);
		Host.Frames(Host.Step);
		Assert.False(rate.RateUsPannel.activeSelf);
	}

	[Fact]
	public void ShopPanelsOpenAndCloseWithTheirBannerRequests()
	{
		ShopCode shop = Host.Make<ShopCode>();
		shop.Shop();
		Assert.True(shop.Shop_Pannel.activeSelf);
		// Each panel switch replaces the banner: a medium rectangle in the shop, none on the L2
		// panel, and a standard bottom banner after Back.
		Assert.Equal("MediumRectangle BOTTOM_CENTER defaultBanner", Banner);
		shop.L2();
		Assert.Null(Banner);
		shop.Back();
		Assert.Equal("Banner BOTTOM_CENTER defaultBanner", Banner);
		Assert.False(shop.Shop_Pannel.activeSelf || shop.L2_Pannel.activeSelf || shop.L3_Pannel.activeSelf);
	}

	[Fact]
	public void PurchaseGrantsWriteTheirKeysAndTheRewardedLocksGo()
	{
		UnlockCheck store = Host.Make<UnlockCheck>();
		L3RustRemoverPannel_RAds rust = Host.Make<L3RustRemoverPannel_RAds>();
		// Starting from 40, the asserted 190 means PurchaseDiamonds adds 150.
		PlayerPrefs.SetInt("Diamond", 40);
		store.PurchaseDiamonds();
		store.RemoveAds();
		store.Unlock_All_Pannels();
		store.L3_ChassisRepair();
		Host.Frames(Host.Step);
		Assert.Equal(190, PlayerPrefs.GetInt("Diamond"));
		Assert.Equal(1, PlayerPrefs.GetInt("R_Ads"));
		Assert.True(new[] { "SL2", "SL3", "L1Lock5", "L2Lock5", "L3Lock5" }.All(k => PlayerPrefs.GetInt(k) == 1));
		Assert.False(rust.L2.activeSelf);
	}

	[Theory]
	[InlineData(typeof(In_App_Level1), 8, 5)]
	[InlineData(typeof(In_App_Level2), 18, 15)]
	[InlineData(typeof(In_App_Level3), 18, 15)]
	public void BoughtOffersAreHidden(Type shopType, int slots, int removeAdsSlot)
	{
		dynamic shop = Host.Make(shopType);
		// One fresh GameObject per slot replaces the shop's In_App array, so every index checked
		// below exists in each row.
		GameObject[] offers = Enumerable.Range(0, slots).Select(i => new GameObject("Offer" + i)).ToArray();
		shop.In_App = offers;
		// A stored 2 counts as not bought and every offer stays visible. With 1, only the
		// remove-ads slot hides, while the slot two below it stays on.
		PlayerPrefs.SetInt("In_App_RM_ADS", 2);
		Host.Frames(Host.Step);
		Assert.All(offers, o => Assert.True(o.activeSelf));
		PlayerPrefs.SetInt("In_App_RM_ADS", 1);
		Host.Frames(Host.Step);
		Assert.False(offers[removeAdsSlot].activeSelf);
		Assert.True(offers[removeAdsSlot - 2].activeSelf);
	}

	[Fact]
	public void WithAdsRemovedLevelSelectAndLevelEndRequestNoBannerAndRemoveBannerClearsIt()
	{
		PlayerPrefs.SetInt("R_Ads", 1);
		Host.Make<SelectLevel>().Level1();
		Host.Make<LevelEndCarWash>().Next();
		Host.Frames(Host.Step);
		Assert.Null(Banner);
		Assert.Null(LanteVexADS.requested);

		Host.Make<RemoveBanner>();
		admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.TOP_CENTER, 0, "defaultBanner");
		// Remove_Banner of 2 leaves the banner shown just above in place; 1 clears it on the next
		// step.
		PlayerPrefs.SetInt("Remove_Banner", 2);
		Host.Frames(Host.Step);
		Assert.NotNull(Banner);
		PlayerPrefs.SetInt("Remove_Banner", 1);
		Host.Frames(Host.Step);
		Assert.Null(Banner);
	}

	[Theory]
	[InlineData(typeof(Level1Code), "SelectCarWithTasks")]
	[InlineData(typeof(Level3Code), "3SelectCarWithTasks")]
	public void GarageStartOpensTheDoorDrivesTheCarInAndOffersTheCarChoice(Type codeType, string tasksKey)
	{
		// The panels are hidden and CarTransform.Car is cleared first, so every later true value
		// must come from the intro.
		dynamic code = Host.Make(codeType);
		code.CarSelection.SetActive(false);
		code.NextPannel.SetActive(false);
		code.Score.SetActive(false);
		CarTransform.Car = false;
		Host.Frames(Host.Step);
		Assert.Equal(1, PlayerPrefs.GetInt(tasksKey));
		Assert.True(code.Score.activeSelf && code.SelectCarWithTasks.activeSelf);

		code.StartButton();
		// Times add up from StartButton: the door animator is on by 1.1 s, the car camera replaces
		// the main one by 3.7 s, the choice panels are up by 7.2 s, and CarTransform.Car is
		// cleared again by 8.2 s.
		Host.Frames(1.1f);
		Assert.True(((GameObject)code.Door).GetComponent<Animator>().enabled);
		Host.Frames(2.6f);
		Assert.True(CarTransform.Car && code.CarCamera.activeSelf);
		Assert.False(code.MainCamera.activeSelf);
		Host.Frames(3.5f);
		Assert.True(code.CarSelection.activeSelf && code.NextPannel.activeSelf);
		Assert.True(CarTransform.Car);
		Host.Frames(1);
		Assert.False(CarTransform.Car);
	}

	[Fact]
	public void MoreReopensThePickerPanel()
	{
		More more = Host.Make<More>();
		more.ShowPannel.SetActive(false);
		more.MoreButton();
		Assert.True(more.ShowPannel.activeSelf && more.ShowPannel.GetComponent<AudioSource>().enabled);
		Assert.False(more.More1.activeSelf);
	}
}
