/*
 * Runs the level-three garage screen's buttons. Each public method is a UI click handler that
 * plays the click clip, turns panels, cameras and scene objects on or off, and saves choices in
 * PlayerPrefs. Starting a task takes two clicks in a fixed order: an opener shows that task's
 * intro panel, then its Next handler places the car, switches cameras and shows the tool panel,
 * and a delayed callback then stops the car's motion. The second set of task buttons shows a
 * loading overlay and, one second later, brings up the garage car set with that task's Next button
 * enabled. Diamonds, car unlocks, the selected car and the slider volumes live in PlayerPrefs, and
 * Update refreshes the labels and lock icons from them every frame.
 */
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Analytics;

/// <summary>
/// Every GameObject, Slider, Text and AudioSource field must be assigned in the Inspector, because
/// the handlers use them directly and an unassigned field throws when its button is clicked.
/// </summary>
public class ButtonsCode3 : MonoBehaviour
{
	/// <summary>
	/// Hidden by every task Next handler.
	/// </summary>
	public GameObject CarSelection;

	public GameObject Loading;

	/// <summary>
	/// Needs a SpriteRenderer, which ScrewSprite enables two seconds after the chassis Next click.
	/// </summary>
	public GameObject ScrewSP;

	/// <summary>
	/// Hidden by every task Next handler.
	/// </summary>
	public GameObject NextPannel2;

	/// <summary>
	/// C_W, B_R, C_R, F_S and C_T each turn exactly one of these five objects on and the other four
	/// off.
	/// </summary>
	public GameObject CarWashNext;

	public GameObject BodyRepairNext;

	public GameObject ChassisRepairNext;

	public GameObject FuelingServiceNext;

	public GameObject CarTunningNext;

	/// <summary>
	/// C_W, B_R, C_R, F_S and C_T turn these on together, after the one-second loading delay.
	/// </summary>
	public GameObject C_MainCamera;

	public GameObject C_Garage;

	public GameObject C_Light;

	public GameObject GCars;

	/// <summary>
	/// Played at this object's position by almost every handler. PlayClipAtPoint plays it on a
	/// temporary source, so the click still sounds when ButtonsSound's source is disabled.
	/// </summary>
	public AudioClip Click;

	/// <summary>
	/// Its AudioSource is disabled while a task intro panel is open and enabled again by that
	/// task's Next handler.
	/// </summary>
	public GameObject ButtonsSound;

	/// <summary>
	/// Going by the handlers, panels 1 to 5 belong to wash, body repair, chassis repair, fueling
	/// and tuning. Each one's AudioSource is on only between the opener and its Next click.
	/// </summary>
	public GameObject SelectPannel1;

	public GameObject SelectPannel2;

	public GameObject SelectPannel3;

	public GameObject SelectPannel4;

	public GameObject SelectPannel5;

	/// <summary>
	/// The eight screw objects are shown only by the fueling Next handler. The other Next handlers
	/// hide all eight.
	/// </summary>
	public GameObject T1Screw;

	public GameObject T2Screw;

	public GameObject T3Screw;

	public GameObject T4Screw;

	public GameObject T5Screw;

	public GameObject T6Screw;

	public GameObject T7Screw;

	public GameObject T8Screw;

	/// <summary>
	/// Hidden by the fueling and tuning Next handlers.
	/// </summary>
	public GameObject Sand;

	public GameObject Paint;

	public GameObject Scratches;

	public GameObject Holes;

	/// <summary>
	/// Hidden by the chassis opener and Next handler, and shown by the fueling and tuning openers.
	/// </summary>
	public GameObject Cars;

	public GameObject JackPannel;

	public GameObject PaintPannel;

	public GameObject CarTuningPannel;

	public GameObject CarTuningPointBackGround;

	public GameObject CarFuelingPointPannel;

	public GameObject CarFuelingPointBackGround;

	public GameObject RustRemoverPannel;

	public GameObject CarChassisRepairPannel;

	public GameObject CarChassisRepairBackGround;

	public GameObject CarBodyRepairPannel;

	public GameObject DustLevel1;

	public GameObject CarBodyRepairBackGround;

	public GameObject InflatorPannel;

	/// <summary>
	/// Must carry a CarTransform component, since every Next handler and t1–t4 call
	/// GetComponent&lt;CarTransform&gt;() and use the result directly.
	/// </summary>
	public Transform Car;

	/// <summary>
	/// Each Next handler turns CarCamera off and CarCamera2 on.
	/// </summary>
	public GameObject CarCamera;

	public GameObject CarCamera2;

	public GameObject FlushPannel;

	public GameObject DailyBonusPannel;

	public GameObject DailyBonusSmall;

	public GameObject BonusPannelNotAvaliable;

	public GameObject ScorePannel;

	public GameObject Pause;

	public GameObject PausePannel;

	public GameObject PausePannel2;

	/// <summary>
	/// This HUD set is shown by Next and hidden by every task opener.
	/// </summary>
	public GameObject BackSP;

	public GameObject ScorePannelSP;

	public GameObject PauseSP;

	public GameObject Back;

	public GameObject Garage;

	public GameObject Light;

	public GameObject CarWashPannel;

	public GameObject CarWashBackGround;

	public GameObject SelectCarWithTasks;

	public GameObject NotEnoughCredit;

	public GameObject NextPannel;

	public GameObject SelectCarPannel;

	/// <summary>
	/// Update hides these locks once the matching 3PURCar key is 1. Nothing in this class shows
	/// them again.
	/// </summary>
	public GameObject Car2Lock;

	public GameObject Car3Lock;

	public GameObject Car4Lock;

	/// <summary>
	/// Master volume slider, saved under "Check1". MusicSlider is saved under "Check2" and drives
	/// only volumeAudio.
	/// </summary>
	public Slider mySliderVolume;

	public Slider MusicSlider;

	public AudioSource volumeAudio;

	/// <summary>
	/// All four labels show the same Diamond count, rewritten every frame.
	/// </summary>
	public Text Score;

	public Text Score2;

	public Text Score3;

	public Text Score4;

	public static bool Banner;

	private bool once;

	private bool once1;

	private void Start()
	{
		// Time.timeScale is global and survives scene loads, so a scene left while paused would
		// otherwise start frozen.
		Time.timeScale = 1f;
		once = true;
		once1 = true;
		// The twelve tyre keys, L1–L6 and R1–R6, are zeroed on every scene start so that no tyre
		// state carries over from an earlier run.
		PlayerPrefs.SetInt("L3Tyre_L1", 0);
		PlayerPrefs.SetInt("L3Tyre_L2", 0);
		PlayerPrefs.SetInt("L3Tyre_L3", 0);
		PlayerPrefs.SetInt("L3Tyre_L4", 0);
		PlayerPrefs.SetInt("L3Tyre_L5", 0);
		PlayerPrefs.SetInt("L3Tyre_L6", 0);
		PlayerPrefs.SetInt("L3Tyre_R1", 0);
		PlayerPrefs.SetInt("L3Tyre_R2", 0);
		PlayerPrefs.SetInt("L3Tyre_R3", 0);
		PlayerPrefs.SetInt("L3Tyre_R4", 0);
		PlayerPrefs.SetInt("L3Tyre_R5", 0);
		PlayerPrefs.SetInt("L3Tyre_R6", 0);
		// "3CarsPP" records that car selection has been seeded. On the first run car 1 is selected
		// and cars 2–4 are cleared. After that, the player's later selection survives restarts.
		if (PlayerPrefs.GetInt("3CarsPP") != 1)
		{
			PlayerPrefs.SetInt("3CarsPP", 1);
			PlayerPrefs.SetInt("3C1", 1);
			PlayerPrefs.SetInt("3C2", 0);
			PlayerPrefs.SetInt("3C3", 0);
			PlayerPrefs.SetInt("3C4", 0);
		}
		// R_Ads equal to 1 suppresses every banner call in this class. Any other value, including
		// a missing key (read as 0), shows the ad.
		if (PlayerPrefs.GetInt("R_Ads") != 1)
		{
			admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_CENTER, 0, "defaultBanner");
		}
		// GetFloat returns 0 for a missing key, so both sliders start at 0 until Update has saved
		// a value.
		mySliderVolume.value = PlayerPrefs.GetFloat("Check1");
		MusicSlider.value = PlayerPrefs.GetFloat("Check2");
	}

	/// <summary>
	/// Only opens the not-enough-credit dialog. No diamonds change here.
	/// </summary>
	public void Score_Plus_Ads()
	{
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		NotEnoughCredit.SetActive(true);
	}

	/// <summary>
	/// Switches to the daily bonus panel and closes the credit dialog and car selection, so only
	/// the bonus panel stays open.
	/// </summary>
	public void Plus()
	{
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		print("CheckAdd");
		DailyBonusPannel.SetActive(true);
		NotEnoughCredit.SetActive(false);
		SelectCarPannel.SetActive(false);
	}

	/// <summary>
	/// Swaps the small bonus marker for the not-available notice. BonusNotAvaliableOk undoes this
	/// and also closes the bonus panel.
	/// </summary>
	public void GetIt()
	{
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		BonusPannelNotAvaliable.SetActive(true);
		DailyBonusSmall.SetActive(false);
	}

	public void BonusCross()
	{
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		DailyBonusPannel.SetActive(false);
	}

	public void BonusNotAvaliableOk()
	{
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		DailyBonusSmall.SetActive(true);
		DailyBonusPannel.SetActive(false);
		BonusPannelNotAvaliable.SetActive(false);
	}

	/// <summary>
	/// AudioListener.volume scales every sound in the scene, unlike VolumeController, which changes
	/// only volumeAudio. The click plays on each value change, so dragging the slider repeats it.
	/// </summary>
	public void OnValueChanged()
	{
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		AudioListener.volume = mySliderVolume.value;
	}

	public void VolumeController()
	{
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		volumeAudio.volume = MusicSlider.value;
	}

	/// <summary>
	/// A time scale of 0 stops scaled time, including pending Invoke timers such as t1–t4 and Stop,
	/// until Resume sets it back to 1. While paused, the banner becomes a bottom medium rectangle,
	/// and Resume returns it to a top banner.
	/// </summary>
	public void PauseButton()
	{
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		PausePannel.SetActive(true);
		Time.timeScale = 0f;
		LanteVexADS.PauseGameAD();
		if (PlayerPrefs.GetInt("R_Ads") != 1)
		{
			admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.BOTTOM_CENTER, 0, "defaultBanner");
		}
	}

	public void Resume()
	{
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		PausePannel.SetActive(false);
		Time.timeScale = 1f;
		if (PlayerPrefs.GetInt("R_Ads") != 1)
		{
			admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.TOP_CENTER, 0, "defaultBanner");
		}
	}

	/// <summary>
	/// Second pause panel with the same time-scale pattern, paired with Resume2.
	/// </summary>
	public void PauseButton2()
	{
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		PausePannel2.SetActive(true);
		Time.timeScale = 0f;
		if (PlayerPrefs.GetInt("R_Ads") != 1)
		{
			admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.BOTTOM_CENTER, 0, "defaultBanner");
			// Unlike PauseButton, LanteVexADS.PauseGameAD runs here only when R_Ads is not 1.
			LanteVexADS.PauseGameAD();
		}
	}

	/// <summary>
	/// The same as Resume but for the second panel. The panel is hidden after the ad call rather
	/// than before it.
	/// </summary>
	public void Resume2()
	{
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		Time.timeScale = 1f;
		if (PlayerPrefs.GetInt("R_Ads") != 1)
		{
			admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.TOP_CENTER, 0, "defaultBanner");
		}
		PausePannel2.SetActive(false);
	}

	/// <summary>
	/// Static fields keep their values across scene loads. So before reloading Level3, every tool
	/// script's static drag, done and tyre-timer state is cleared here. Without this, a tool left
	/// mid-drag or marked finished would start that way in the new load.
	/// </summary>
	public void Restart()
	{
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		if (PlayerPrefs.GetInt("R_Ads") != 1)
		{
			admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_CENTER, 0, "defaultBanner");
		}
		// Set to 1 so the reloaded scene keeps the task selection flag the way Next leaves it.
		PlayerPrefs.SetInt("3SelectCarWithTasks", 1);
		L3DragTransform.FlashOff = false;
		L3DragTransformSponge.SpongeOff = false;
		L3CarDryTransform.DryOff = false;
		L3CarTowerTransform.TowerOff = false;
		L3CarInflatorTransform.InflatorOFF = false;
		L3HarmerTransform.HarmerOff = false;
		L3WeldingGunTransform.WelderOff = false;
		L3CarToweTransform2.TowerOff = false;
		L3RustBottleTransform.RustOff = false;
		L3WeldingGunTransform2.WelderOff = false;
		L3ScrewDriverTransform.ScrewOff = false;
		L3WrenchTransform.WrenchOff = false;
		L3RustRemoverTransform2.RustOff = false;
		L3CarInflatorTransform2.InflatorOFF = false;
		// Both inflator sets keep per-side air flags and second counters. Each is reset to false
		// and 0.
		L3CarInflatorTimeL2.TyreL_Air = false;
		L3CarInflatorTransform2.TyreL_Air_Check = false;
		L3CarInflatorTimeR2.TyreR_Air = false;
		L3CarInflatorTransform2.TyreR_Air_Check = false;
		L3CarInflatorTimeL2.Seconds = 0;
		L3CarInflatorTimeR2.Seconds = 0;
		L3CarTyreTimerL.TyreL_Air = false;
		L3CarInflatorTransform.TyreL_Air_Check = false;
		L3CarTyreTimerR.TyreR_Air = false;
		L3CarInflatorTransform.TyreR_Air_Check = false;
		L3CarTyreTimerL.Seconds = 0;
		L3CarTyreTimerR.Seconds = 0;
		L3TyreL2.CheckComplete = false;
		L3TyreR2.CheckComplete = false;
		L3ScrewTyre2Transform.dragging = false;
		L3HarmerTransform.dragging = false;
		L3OilBottleTransform.dragging = false;
		L3PaintBrushTransform.dragging = false;
		L3WeldingGunTransform.dragging = false;
		L3WeldingGunTransform.WelderOff = false;
		L3CarToweTransform2.TowerOff = false;
		L3HarmerTransform.HarmerOff = false;
		L3RustBottleTransform.dragging = false;
		L3RustBottleTransform.RustOff = false;
		L3TrayTransform.dragging = false;
		L3TrayTransform.RustOff = false;
		L3RTransform.dragging = false;
		L3RTransform.RustOff = false;
		L3YTransform.dragging = false;
		L3YTransform.RustOff = false;
		L3GTransform.dragging = false;
		L3GTransform.RustOff = false;
		L3WeldingGunTransform2.dragging = false;
		L3WeldingGunTransform2.WelderOff = false;
		L3ScrewDriverTransform.dragging = false;
		L3ScrewDriverTransform.ScrewOff = false;
		L3WrenchTransform.dragging = false;
		L3WrenchTransform.WrenchOff = false;
		L3RustRemoverTransform2.dragging = false;
		L3RustRemoverTransform2.RustOff = false;
		L3HarmmerTransform2.dragging = false;
		L3HarmmerTransform2.HarmerOff = false;
		L3BrushTransform.dragging = false;
		L3BrushTransform.HarmerOff = false;
		L3JackTransform.dragging = false;
		// Restart can be pressed from a pause panel at time scale 0, and the scale carries into
		// the loaded scene.
		Time.timeScale = 1f;
		Application.LoadLevel("Level3");
	}

	/// <summary>
	/// Shows the loading overlay and the loading-screen ad, then MainAds loads MainMenu one second
	/// later. The delay lets the overlay appear before the scene switch.
	/// </summary>
	public void MainMenu()
	{
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		if (PlayerPrefs.GetInt("R_Ads") != 1)
		{
			admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_CENTER, 0, "defaultBanner");
		}
		Loading.SetActive(true);
		LanteVexADS.LoadingScreenAD();
		Invoke("MainAds", 1f);
	}

	/// <summary>
	/// Clears the task selection flag that Next and Restart set to 1, then loads the menu scene.
	/// </summary>
	private void MainAds()
	{
		if (PlayerPrefs.GetInt("R_Ads") != 1)
		{
			admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_CENTER, 0, "defaultBanner");
		}
		PlayerPrefs.SetInt("3SelectCarWithTasks", 0);
		Application.LoadLevel("MainMenu");
	}

	/// <summary>
	/// Sets the task selection flag to 1 and replaces NextPannel with the task selection panel and
	/// its HUD.
	/// </summary>
	public void Next()
	{
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		if (PlayerPrefs.GetInt("R_Ads") != 1)
		{
			admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_CENTER, 0, "defaultBanner");
		}
		PlayerPrefs.SetInt("3SelectCarWithTasks", 1);
		ScorePannelSP.SetActive(true);
		PauseSP.SetActive(true);
		BackSP.SetActive(true);
		SelectCarWithTasks.SetActive(true);
		NextPannel.SetActive(false);
	}

	public void SelectCar()
	{
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		SelectCarPannel.SetActive(true);
	}

	public void CloseSelectCar()
	{
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		SelectCarPannel.SetActive(false);
	}

	public void CloseNotEnoughCash()
	{
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		NotEnoughCredit.SetActive(false);
	}

	/// <summary>
	/// After Car1–Car4, exactly one of 3C1–3C4 is 1. None of these handlers checks the 3PURCar
	/// keys.
	/// </summary>
	public void Car1()
	{
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		PlayerPrefs.SetInt("3C1", 1);
		PlayerPrefs.SetInt("3C2", 0);
		PlayerPrefs.SetInt("3C3", 0);
		PlayerPrefs.SetInt("3C4", 0);
		SelectCarPannel.SetActive(false);
	}

	public void Car2()
	{
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		PlayerPrefs.SetInt("3C1", 0);
		PlayerPrefs.SetInt("3C2", 1);
		PlayerPrefs.SetInt("3C3", 0);
		PlayerPrefs.SetInt("3C4", 0);
		SelectCarPannel.SetActive(false);
	}

	public void Car3()
	{
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		PlayerPrefs.SetInt("3C1", 0);
		PlayerPrefs.SetInt("3C2", 0);
		PlayerPrefs.SetInt("3C3", 1);
		PlayerPrefs.SetInt("3C4", 0);
		SelectCarPannel.SetActive(false);
	}

	public void Car4()
	{
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		PlayerPrefs.SetInt("3C1", 0);
		PlayerPrefs.SetInt("3C2", 0);
		PlayerPrefs.SetInt("3C3", 0);
		PlayerPrefs.SetInt("3C4", 1);
		SelectCarPannel.SetActive(false);
	}

	/// <summary>
	/// Buys car 2 for 75 diamonds. For example, a balance of 100 becomes 25, 3PURCar2 is set to 1
	/// and car 2 is selected, and Update hides Car2Lock on the next frame. With &gt;= a balance of
	/// exactly 75 buys and leaves 0, so this path never goes negative. The selection panel stays
	/// open on success. On a shortfall it closes and the credit dialog opens.
	/// </summary>
	public void LCar2()
	{
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		if (PlayerPrefs.GetInt("Diamond") >= 75)
		{
			int @int = PlayerPrefs.GetInt("Diamond");
			@int -= 75;
			PlayerPrefs.SetInt("Diamond", @int);
			PlayerPrefs.SetInt("3PURCar2", 1);
			PlayerPrefs.SetInt("3C1", 0);
			PlayerPrefs.SetInt("3C2", 1);
			PlayerPrefs.SetInt("3C3", 0);
			PlayerPrefs.SetInt("3C4", 0);
		}
		else
		{
			SelectCarPannel.SetActive(false);
			NotEnoughCredit.SetActive(true);
		}
	}

	/// <summary>
	/// The same purchase pattern for car 3 at 124 diamonds: 150 becomes 26, and 123 opens the
	/// credit dialog.
	/// </summary>
	public void LCar3()
	{
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		if (PlayerPrefs.GetInt("Diamond") >= 124)
		{
			int @int = PlayerPrefs.GetInt("Diamond");
			@int -= 124;
			PlayerPrefs.SetInt("Diamond", @int);
			PlayerPrefs.SetInt("3PURCar3", 1);
			PlayerPrefs.SetInt("3C1", 0);
			PlayerPrefs.SetInt("3C2", 0);
			PlayerPrefs.SetInt("3C3", 1);
			PlayerPrefs.SetInt("3C4", 0);
		}
		else
		{
			SelectCarPannel.SetActive(false);
			NotEnoughCredit.SetActive(true);
		}
	}

	/// <summary>
	/// The same purchase pattern for car 4 at 169 diamonds: 169 becomes 0.
	/// </summary>
	public void LCar4()
	{
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		if (PlayerPrefs.GetInt("Diamond") >= 169)
		{
			int @int = PlayerPrefs.GetInt("Diamond");
			@int -= 169;
			PlayerPrefs.SetInt("Diamond", @int);
			PlayerPrefs.SetInt("3PURCar4", 1);
			PlayerPrefs.SetInt("3C1", 0);
			PlayerPrefs.SetInt("3C2", 0);
			PlayerPrefs.SetInt("3C3", 0);
			PlayerPrefs.SetInt("3C4", 1);
		}
		else
		{
			SelectCarPannel.SetActive(false);
			NotEnoughCredit.SetActive(true);
		}
	}

	/// <summary>
	/// First click of the wash task. Looping audio moves from ButtonsSound to SelectPannel1, the
	/// selection flag is cleared, and the task selection and HUD give way to the wash intro panel.
	/// </summary>
	public void CarWash()
	{
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		SelectPannel1.GetComponent<AudioSource>().enabled = true;
		ButtonsSound.GetComponent<AudioSource>().enabled = false;
		if (PlayerPrefs.GetInt("R_Ads") != 1)
		{
			admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.TOP_CENTER, 0, "defaultBanner");
		}
		PlayerPrefs.SetInt("3SelectCarWithTasks", 0);
		ScorePannelSP.SetActive(false);
		PauseSP.SetActive(false);
		BackSP.SetActive(false);
		CarWashPannel.SetActive(true);
		SelectCarWithTasks.SetActive(false);
	}

	/// <summary>
	/// Second click of the wash task. It must follow CarWash, which opened the panel and audio this
	/// handler turns back off.
	/// </summary>
	public void CarWashPannelNext()
	{
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		CarSelection.SetActive(false);
		CarWashBackGround.SetActive(true);
		NextPannel2.SetActive(false);
		SelectPannel1.GetComponent<AudioSource>().enabled = false;
		ButtonsSound.GetComponent<AudioSource>().enabled = true;
		T1Screw.SetActive(false);
		T2Screw.SetActive(false);
		T3Screw.SetActive(false);
		T4Screw.SetActive(false);
		T5Screw.SetActive(false);
		T6Screw.SetActive(false);
		T7Screw.SetActive(false);
		T8Screw.SetActive(false);
		// CarTransform is enabled and its static Car flag set before the car is placed. t1 undoes
		// both 1.8 seconds later.
		Car.GetComponent<CarTransform>().enabled = true;
		CarTransform.Car = true;
		// Every Next handler uses this same position and a zero rotation, so each task starts from
		// the same car pose.
		Car.transform.position = new Vector3(-687.16f, 900.41f, -30.04944f);
		Car.localEulerAngles = new Vector3(0f, 0f, 0f);
		CarCamera.SetActive(false);
		CarCamera2.SetActive(true);
		FlushPannel.SetActive(true);
		Garage.SetActive(false);
		Light.SetActive(false);
		CarWashPannel.SetActive(false);
		ScorePannel.SetActive(true);
		Pause.SetActive(true);
		Back.SetActive(true);
		if (PlayerPrefs.GetInt("R_Ads") != 1)
		{
			admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.TOP_CENTER, 0, "defaultBanner");
		}
		// t1 runs on scaled time, so pausing within 1.8 seconds delays it.
		Invoke("t1", 1.8f);
	}

	/// <summary>
	/// Unlike the wash opener, this one also shows the body repair background at once.
	/// </summary>
	public void CarBodyRepair()
	{
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		SelectPannel2.GetComponent<AudioSource>().enabled = true;
		ButtonsSound.GetComponent<AudioSource>().enabled = false;
		if (PlayerPrefs.GetInt("R_Ads") != 1)
		{
			admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.TOP_CENTER, 0, "defaultBanner");
		}
		PlayerPrefs.SetInt("3SelectCarWithTasks", 0);
		ScorePannelSP.SetActive(false);
		PauseSP.SetActive(false);
		BackSP.SetActive(false);
		CarBodyRepairPannel.SetActive(true);
		SelectCarWithTasks.SetActive(false);
		CarBodyRepairBackGround.SetActive(true);
	}

	/// <summary>
	/// InflatorPannel is the tool panel for this task. No banner call happens here; t2 shows it
	/// when it fires.
	/// </summary>
	public void CarBodyRepairNext()
	{
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		CarSelection.SetActive(false);
		CarBodyRepairBackGround.SetActive(true);
		NextPannel2.SetActive(false);
		SelectPannel2.GetComponent<AudioSource>().enabled = false;
		ButtonsSound.GetComponent<AudioSource>().enabled = true;
		T1Screw.SetActive(false);
		T2Screw.SetActive(false);
		T3Screw.SetActive(false);
		T4Screw.SetActive(false);
		T5Screw.SetActive(false);
		T6Screw.SetActive(false);
		T7Screw.SetActive(false);
		T8Screw.SetActive(false);
		DustLevel1.SetActive(false);
		Car.GetComponent<CarTransform>().enabled = true;
		CarTransform.Car = true;
		Car.transform.position = new Vector3(-687.16f, 900.41f, -30.04944f);
		Car.localEulerAngles = new Vector3(0f, 0f, 0f);
		CarCamera.SetActive(false);
		CarCamera2.SetActive(true);
		InflatorPannel.SetActive(true);
		Garage.SetActive(false);
		Light.SetActive(false);
		CarBodyRepairPannel.SetActive(false);
		ScorePannel.SetActive(true);
		Pause.SetActive(true);
		Back.SetActive(true);
		Invoke("t2", 1.8f);
	}

	/// <summary>
	/// Hides the Cars group, which the fueling and tuning openers show.
	/// </summary>
	public void CarChassisRepair()
	{
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		SelectPannel3.GetComponent<AudioSource>().enabled = true;
		ButtonsSound.GetComponent<AudioSource>().enabled = false;
		if (PlayerPrefs.GetInt("R_Ads") != 1)
		{
			admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.TOP_CENTER, 0, "defaultBanner");
		}
		Cars.SetActive(false);
		PlayerPrefs.SetInt("3SelectCarWithTasks", 0);
		ScorePannelSP.SetActive(false);
		PauseSP.SetActive(false);
		BackSP.SetActive(false);
		CarChassisRepairPannel.SetActive(true);
		SelectCarWithTasks.SetActive(false);
		CarChassisRepairBackGround.SetActive(true);
	}

	/// <summary>
	/// Schedules only ScrewSprite, at 2 seconds. No t-style callback is scheduled on this path, so
	/// CarTransform stays enabled and CarTransform.Car stays true as far as this class is
	/// concerned. RustRemoverPannel is the tool panel.
	/// </summary>
	public void CarChassisRepairNext()
	{
		CarChassisRepairBackGround.SetActive(true);
		CarSelection.SetActive(false);
		Cars.SetActive(false);
		Invoke("ScrewSprite", 2f);
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		NextPannel2.SetActive(false);
		SelectPannel3.GetComponent<AudioSource>().enabled = false;
		ButtonsSound.GetComponent<AudioSource>().enabled = true;
		T1Screw.SetActive(false);
		T2Screw.SetActive(false);
		T3Screw.SetActive(false);
		T4Screw.SetActive(false);
		T5Screw.SetActive(false);
		T6Screw.SetActive(false);
		T7Screw.SetActive(false);
		T8Screw.SetActive(false);
		CarChassisRepairPannel.SetActive(false);
		DustLevel1.SetActive(false);
		Car.GetComponent<CarTransform>().enabled = true;
		CarTransform.Car = true;
		Car.transform.position = new Vector3(-687.16f, 900.41f, -30.04944f);
		Car.localEulerAngles = new Vector3(0f, 0f, 0f);
		CarCamera.SetActive(false);
		CarCamera2.SetActive(true);
		RustRemoverPannel.SetActive(true);
		Garage.SetActive(false);
		Light.SetActive(false);
		CarChassisRepairBackGround.SetActive(true);
		CarBodyRepairPannel.SetActive(false);
		ScorePannel.SetActive(true);
		Pause.SetActive(true);
		Back.SetActive(true);
		if (PlayerPrefs.GetInt("R_Ads") != 1)
		{
			admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.TOP_CENTER, 0, "defaultBanner");
		}
	}

	private void ScrewSprite()
	{
		ScrewSP.GetComponent<SpriteRenderer>().enabled = true;
	}

	/// <summary>
	/// Shows the Cars group and opens the fueling intro with SelectPannel4's audio.
	/// </summary>
	public void CarFuelingPoint()
	{
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		SelectPannel4.GetComponent<AudioSource>().enabled = true;
		ButtonsSound.GetComponent<AudioSource>().enabled = false;
		if (PlayerPrefs.GetInt("R_Ads") != 1)
		{
			admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.TOP_CENTER, 0, "defaultBanner");
		}
		Cars.SetActive(true);
		PlayerPrefs.SetInt("3SelectCarWithTasks", 0);
		ScorePannelSP.SetActive(false);
		PauseSP.SetActive(false);
		BackSP.SetActive(false);
		CarFuelingPointPannel.SetActive(true);
		SelectCarWithTasks.SetActive(false);
		CarFuelingPointBackGround.SetActive(true);
	}

	/// <summary>
	/// This is the only Next handler that shows all eight screw objects. It also enables this
	/// object's own AudioSource and uses JackPannel as the tool panel.
	/// </summary>
	public void CarCarFuelingPointNext()
	{
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		CarSelection.SetActive(false);
		CarFuelingPointBackGround.SetActive(true);
		NextPannel2.SetActive(false);
		SelectPannel4.GetComponent<AudioSource>().enabled = false;
		ButtonsSound.GetComponent<AudioSource>().enabled = true;
		GetComponent<AudioSource>().enabled = true;
		T1Screw.SetActive(true);
		T2Screw.SetActive(true);
		T3Screw.SetActive(true);
		T4Screw.SetActive(true);
		T5Screw.SetActive(true);
		T6Screw.SetActive(true);
		T7Screw.SetActive(true);
		T8Screw.SetActive(true);
		Sand.SetActive(false);
		Paint.SetActive(false);
		Scratches.SetActive(false);
		Holes.SetActive(false);
		CarFuelingPointPannel.SetActive(false);
		DustLevel1.SetActive(false);
		Car.GetComponent<CarTransform>().enabled = true;
		CarTransform.Car = true;
		Car.transform.position = new Vector3(-687.16f, 900.41f, -30.04944f);
		Car.localEulerAngles = new Vector3(0f, 0f, 0f);
		CarCamera.SetActive(false);
		CarCamera2.SetActive(true);
		JackPannel.SetActive(true);
		Garage.SetActive(false);
		Light.SetActive(false);
		CarFuelingPointBackGround.SetActive(true);
		CarFuelingPointPannel.SetActive(false);
		ScorePannel.SetActive(true);
		Pause.SetActive(true);
		Back.SetActive(true);
		Invoke("t3", 1.8f);
	}

	/// <summary>
	/// t2, t3 and t4 clear the tyre and car motion flags, show the top banner again and disable
	/// CarTransform. t1 does the same without the banner call.
	/// </summary>
	private void t3()
	{
		TyreRotation.Tyre = false;
		CarTransform.Car = false;
		if (PlayerPrefs.GetInt("R_Ads") != 1)
		{
			admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.TOP_CENTER, 0, "defaultBanner");
		}
		Car.GetComponent<CarTransform>().enabled = false;
	}

	public void CarTuningPoint()
	{
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		SelectPannel5.GetComponent<AudioSource>().enabled = true;
		ButtonsSound.GetComponent<AudioSource>().enabled = false;
		if (PlayerPrefs.GetInt("R_Ads") != 1)
		{
			admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.TOP_CENTER, 0, "defaultBanner");
		}
		Cars.SetActive(true);
		PlayerPrefs.SetInt("3SelectCarWithTasks", 0);
		ScorePannelSP.SetActive(false);
		PauseSP.SetActive(false);
		BackSP.SetActive(false);
		CarTuningPannel.SetActive(true);
		SelectCarWithTasks.SetActive(false);
		CarTuningPointBackGround.SetActive(true);
	}

	/// <summary>
	/// The tuning version of the fueling Next handler: screws hidden, PaintPannel shown, and t4
	/// after 1.8 seconds.
	/// </summary>
	public void CarTuningPointNext()
	{
		CarTuningPointBackGround.SetActive(true);
		CarSelection.SetActive(false);
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		NextPannel2.SetActive(false);
		SelectPannel5.GetComponent<AudioSource>().enabled = false;
		ButtonsSound.GetComponent<AudioSource>().enabled = true;
		GetComponent<AudioSource>().enabled = true;
		T1Screw.SetActive(false);
		T2Screw.SetActive(false);
		T3Screw.SetActive(false);
		T4Screw.SetActive(false);
		T5Screw.SetActive(false);
		T6Screw.SetActive(false);
		T7Screw.SetActive(false);
		T8Screw.SetActive(false);
		Sand.SetActive(false);
		Paint.SetActive(false);
		Scratches.SetActive(false);
		Holes.SetActive(false);
		DustLevel1.SetActive(false);
		Car.GetComponent<CarTransform>().enabled = true;
		CarTransform.Car = true;
		Car.transform.position = new Vector3(-687.16f, 900.41f, -30.04944f);
		Car.localEulerAngles = new Vector3(0f, 0f, 0f);
		CarCamera.SetActive(false);
		CarCamera2.SetActive(true);
		PaintPannel.SetActive(true);
		Garage.SetActive(false);
		Light.SetActive(false);
		CarTuningPointBackGround.SetActive(true);
		CarTuningPannel.SetActive(false);
		ScorePannel.SetActive(true);
		Pause.SetActive(true);
		Back.SetActive(true);
		Invoke("t4", 1.8f);
	}

	private void t4()
	{
		TyreRotation.Tyre = false;
		CarTransform.Car = false;
		if (PlayerPrefs.GetInt("R_Ads") != 1)
		{
			admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.TOP_CENTER, 0, "defaultBanner");
		}
		Car.GetComponent<CarTransform>().enabled = false;
	}

	/// <summary>
	/// Stops the car's motion after the wash Next handler. No banner call is made because
	/// CarWashPannelNext has just made one.
	/// </summary>
	private void t1()
	{
		TyreRotation.Tyre = false;
		CarTransform.Car = false;
		Car.GetComponent<CarTransform>().enabled = false;
	}

	private void t2()
	{
		TyreRotation.Tyre = false;
		CarTransform.Car = false;
		if (PlayerPrefs.GetInt("R_Ads") != 1)
		{
			admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.TOP_CENTER, 0, "defaultBanner");
		}
		Car.GetComponent<CarTransform>().enabled = false;
	}

	/// <summary>
	/// BodyRepair, ChassisRepair, FuelingService and CarTuning are identical. Each hides the
	/// garage, light and task selection, and nothing else tells them apart.
	/// </summary>
	public void BodyRepair()
	{
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		Garage.SetActive(false);
		Light.SetActive(false);
		SelectCarWithTasks.SetActive(false);
	}

	public void ChassisRepair()
	{
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		Garage.SetActive(false);
		Light.SetActive(false);
		SelectCarWithTasks.SetActive(false);
	}

	public void FuelingService()
	{
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		Garage.SetActive(false);
		Light.SetActive(false);
		SelectCarWithTasks.SetActive(false);
	}

	public void CarTuning()
	{
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		Garage.SetActive(false);
		Light.SetActive(false);
		SelectCarWithTasks.SetActive(false);
	}

	/// <summary>
	/// Timeline from the click: at 0 s the overlay, ad and analytics event fire; at 1.0 s C_W
	/// builds the garage view; at 1.2 s LD hides the overlay; at 3.0 s Stop clears
	/// CarTransform.Car.
	/// </summary>
	public void Car_Wash()
	{
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		if (PlayerPrefs.GetInt("R_Ads") != 1)
		{
			admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.TOP_CENTER, 0, "defaultBanner");
		}
		// The event name and its only parameter use the same string, with a value of 1, so each
		// click logs one event.
		string key = "CarWash_Level3 ";
		Dictionary<string, object> dictionary = new Dictionary<string, object>();
		dictionary.Add("CarWash_Level3 ", 1);
		Analytics.CustomEvent(key, dictionary);
		LanteVexADS.LoadingScreenAD();
		Loading.SetActive(true);
		Invoke("C_W", 1f);
		Invoke("LD", 1.2f);
	}

	/// <summary>
	/// Sets CarTransform.Car to true and enables only CarWashNext, so the next click continues the
	/// wash task. Stop clears the flag two seconds later.
	/// </summary>
	private void C_W()
	{
		C_MainCamera.SetActive(true);
		C_Garage.SetActive(true);
		C_Light.SetActive(true);
		GCars.SetActive(true);
		PlayerPrefs.SetInt("3SelectCarWithTasks", 0);
		CarTransform.Car = true;
		CarWashNext.SetActive(true);
		BodyRepairNext.SetActive(false);
		ChassisRepairNext.SetActive(false);
		FuelingServiceNext.SetActive(false);
		CarTunningNext.SetActive(false);
		Invoke("Stop", 2f);
	}

	/// <summary>
	/// Unlike the wash, chassis and tuning buttons, this one shows no loading-screen ad.
	/// </summary>
	public void Body_Repair()
	{
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		if (PlayerPrefs.GetInt("R_Ads") != 1)
		{
			admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.TOP_CENTER, 0, "defaultBanner");
		}
		string key = "Body_Repair_Level3";
		Dictionary<string, object> dictionary = new Dictionary<string, object>();
		dictionary.Add("Body_Repair_Level3", 1);
		Analytics.CustomEvent(key, dictionary);
		Loading.SetActive(true);
		Invoke("B_R", 1f);
		Invoke("LD", 1.2f);
	}

	private void B_R()
	{
		C_MainCamera.SetActive(true);
		C_Garage.SetActive(true);
		C_Light.SetActive(true);
		GCars.SetActive(true);
		PlayerPrefs.SetInt("3SelectCarWithTasks", 0);
		CarTransform.Car = true;
		CarWashNext.SetActive(false);
		BodyRepairNext.SetActive(true);
		ChassisRepairNext.SetActive(false);
		FuelingServiceNext.SetActive(false);
		CarTunningNext.SetActive(false);
		Invoke("Stop", 2f);
	}

	/// <summary>
	/// Same timeline as Car_Wash, ending in C_R with ChassisRepairNext enabled.
	/// </summary>
	public void Chassis_Repair()
	{
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		if (PlayerPrefs.GetInt("R_Ads") != 1)
		{
			admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.TOP_CENTER, 0, "defaultBanner");
		}
		string key = "Chassis_Repair_Level3";
		Dictionary<string, object> dictionary = new Dictionary<string, object>();
		dictionary.Add("Chassis_Repair_Level3", 1);
		Analytics.CustomEvent(key, dictionary);
		LanteVexADS.LoadingScreenAD();
		Loading.SetActive(true);
		Invoke("C_R", 1f);
		Invoke("LD", 1.2f);
	}

	private void C_R()
	{
		C_MainCamera.SetActive(true);
		C_Garage.SetActive(true);
		C_Light.SetActive(true);
		GCars.SetActive(true);
		PlayerPrefs.SetInt("3SelectCarWithTasks", 0);
		CarTransform.Car = true;
		CarWashNext.SetActive(false);
		BodyRepairNext.SetActive(false);
		ChassisRepairNext.SetActive(true);
		FuelingServiceNext.SetActive(false);
		CarTunningNext.SetActive(false);
		Invoke("Stop", 2f);
	}

	/// <summary>
	/// No ad call on the click. F_S makes the loading-screen ad call after the scene swap instead.
	/// </summary>
	public void Fueling_Service()
	{
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		if (PlayerPrefs.GetInt("R_Ads") != 1)
		{
			admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.TOP_CENTER, 0, "defaultBanner");
		}
		string key = "Fueling_Service_Level3";
		Dictionary<string, object> dictionary = new Dictionary<string, object>();
		dictionary.Add("Fueling_Service_Level3", 1);
		Analytics.CustomEvent(key, dictionary);
		Loading.SetActive(true);
		Invoke("F_S", 1f);
		Invoke("LD", 1.2f);
	}

	private void F_S()
	{
		C_MainCamera.SetActive(true);
		C_Garage.SetActive(true);
		C_Light.SetActive(true);
		GCars.SetActive(true);
		PlayerPrefs.SetInt("3SelectCarWithTasks", 0);
		CarTransform.Car = true;
		CarWashNext.SetActive(false);
		BodyRepairNext.SetActive(false);
		ChassisRepairNext.SetActive(false);
		FuelingServiceNext.SetActive(true);
		CarTunningNext.SetActive(false);
		Invoke("Stop", 2f);
		LanteVexADS.LoadingScreenAD();
	}

	/// <summary>
	/// Same timeline as Car_Wash, ending in C_T with CarTunningNext enabled.
	/// </summary>
	public void Car_Tunning()
	{
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		if (PlayerPrefs.GetInt("R_Ads") != 1)
		{
			admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.TOP_CENTER, 0, "defaultBanner");
		}
		string key = "Car_Tunning_Level3";
		Dictionary<string, object> dictionary = new Dictionary<string, object>();
		dictionary.Add("Car_Tunning_Level3", 1);
		Analytics.CustomEvent(key, dictionary);
		LanteVexADS.LoadingScreenAD();
		Loading.SetActive(true);
		Invoke("C_T", 1f);
		Invoke("LD", 1.2f);
	}

	private void C_T()
	{
		C_MainCamera.SetActive(true);
		C_Garage.SetActive(true);
		C_Light.SetActive(true);
		GCars.SetActive(true);
		PlayerPrefs.SetInt("3SelectCarWithTasks", 0);
		CarTransform.Car = true;
		CarWashNext.SetActive(false);
		BodyRepairNext.SetActive(false);
		ChassisRepairNext.SetActive(false);
		FuelingServiceNext.SetActive(false);
		CarTunningNext.SetActive(true);
		Invoke("Stop", 2f);
	}

	/// <summary>
	/// Runs 0.2 seconds after the scene swap, so the overlay covers the swap.
	/// </summary>
	private void LD()
	{
		Loading.SetActive(false);
	}

	/// <summary>
	/// The final step of each Invoke chain, started by C_W, B_R, C_R, F_S and C_T.
	/// </summary>
	private void Stop()
	{
		CarTransform.Car = false;
	}

	/// <summary>
	/// Runs every frame. Concatenating with string.Empty turns the stored Diamond count into label
	/// text, so purchases show up without any explicit refresh.
	/// </summary>
	private void Update()
	{
		Score4.text = string.Empty + PlayerPrefs.GetInt("Diamond");
		Score3.text = string.Empty + PlayerPrefs.GetInt("Diamond");
		Score2.text = string.Empty + PlayerPrefs.GetInt("Diamond");
		Score.text = string.Empty + PlayerPrefs.GetInt("Diamond");
		// Saving every frame is what lets Start restore both sliders on the next scene load.
		PlayerPrefs.SetFloat("Check1", mySliderVolume.value);
		PlayerPrefs.SetFloat("Check2", MusicSlider.value);
		// Locks are only ever hidden here, so once a purchase key is 1 its lock stays off for the
		// rest of the scene.
		if (PlayerPrefs.GetInt("3PURCar2") == 1)
		{
			Car2Lock.SetActive(false);
		}
		if (PlayerPrefs.GetInt("3PURCar3") == 1)
		{
			Car3Lock.SetActive(false);
		}
		if (PlayerPrefs.GetInt("3PURCar4") == 1)
		{
			Car4Lock.SetActive(false);
		}
	}
}
