/*
 * Handles the level-end buttons Next, Retry and SelectLevel, where Next loads Level2. Every path
 * shows a bottom admob banner unless the saved R_Ads equals 1. Every path also zeroes a block of
 * L2-prefixed static flags and timers on other classes, since static fields keep their values
 * across scene loads. Next also clears the static ButtonsCode2.Banner, swaps the on-screen panels
 * and defers loading Level2 by two seconds through CheckAds, while Retry and SelectLevel go
 * straight to the SelectLevel scene. The PlayerPrefs keys written here carry a 2 in their names,
 * keeping them apart from the other level-end classes.
 */
using UnityEngine;

public class LevelEndCarWash2 : MonoBehaviour
{
	/// <summary>
	/// Activated by Next to cover the two-second wait before Level2 loads.
	/// </summary>
	public GameObject Loading;
	public GameObject SelectCarWithTasks;
	public GameObject CarWashBackground;
	public GameObject Stars;
	public GameObject BigStars;
	public GameObject LastPannel;
	bool once;
	private void Start()
	{
		once = true;
	}
	/// <summary>
	/// CheckAds is invoked first but runs two seconds later in scaled time, so all the writes and
	/// resets that follow are done before Level2 is loaded.
	/// </summary>
	public void Next()
	{
		Invoke("CheckAds", 2f);
		Loading.SetActive(true);
		// Static flag on ButtonsCode2, cleared only in Next; Retry and SelectLevel leave it as it
		// is.
		ButtonsCode2.Banner = false;
		// Saved as 1 here and as 0 by Retry; GetInt reads a missing key as 0, so Retry's write and
		// a never-saved key look alike.
		PlayerPrefs.SetInt("2SelectCarWithTasks", 1);
		// Example: with R_Ads never saved, GetInt gives 0, and since 0 != 1 both the banner and
		// the level-completed ad run.
		if (PlayerPrefs.GetInt("R_Ads") != 1)
		{
			admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_CENTER, 0, "defaultBanner");
			LanteVexADS.LevelCompletedAD();
		}
		// L2Lock2 is written only on this path and persists in PlayerPrefs between sessions.
		PlayerPrefs.SetInt("L2Lock2", 1);

		SelectCarWithTasks.SetActive(true);
		CarWashBackground.SetActive(false);
		Stars.SetActive(false);
		BigStars.SetActive(false);

		// Static fields survive the upcoming scene load, so each flag goes back to false and each
		// Seconds counter to 0; skipping a line would let that value carry into the next run.
		// Retry and SelectLevel repeat this exact list.
		L2CarInflatorTimeL2.TyreL_Air = false;
		L2CarInflatorTransform2.TyreL_Air_Check = false;
		L2CarInflatorTimeR2.TyreR_Air = false;
		L2CarInflatorTransform2.TyreR_Air_Check = false;
		L2CarInflatorTimeL2.Seconds = 0;
		L2CarInflatorTimeR2.Seconds = 0;
		L2CarTyreTimerL.TyreL_Air = false;
		L2CarInflatorTransform.TyreL_Air_Check = false;
		L2CarTyreTimerR.TyreR_Air = false;
		L2CarInflatorTransform.TyreR_Air_Check = false;
		L2CarTyreTimerL.Seconds = 0;
		L2CarTyreTimerR.Seconds = 0;
		L2TyreL2.CheckComplete = false;
		L2TyreR2.CheckComplete = false;
		L2ScrewTyre2Transform.dragging = false;
		L2HarmerTransform.dragging = false;
		L2OilBottleTransform.dragging = false;
		L2PaintBrushTransform.dragging = false;
		L2PaintBrushTransform.PaintOff = false;
		L2WeldingGunTransform.dragging = false;
		L2WeldingGunTransform.WelderOff = false;
		L2CarToweTransform2.TowerOff = false;
		L2HarmerTransform.HarmerOff = false;
		L2RustBottleTransform.dragging = false;
		L2RustBottleTransform.RustOff = false;
		L2TrayTransform.dragging = false;
		L2TrayTransform.RustOff = false;
		L2RTransform.dragging = false;
		L2RTransform.RustOff = false;
		L2YTransform.dragging = false;
		L2YTransform.RustOff = false;
		L2GTransform.dragging = false;
		L2GTransform.RustOff = false;
		L2WeldingGunTransform2.dragging = false;
		L2WeldingGunTransform2.WelderOff = false;
		L2ScrewDriverTransform.dragging = false;
		L2ScrewDriverTransform.ScrewOff = false;
		L2WrenchTransform.dragging = false;
		L2WrenchTransform.WrenchOff = false;
		L2RustRemoverTransform2.dragging = false;
		L2RustRemoverTransform2.RustOff = false;
		L2HarmmerTransform2.dragging = false;
		L2HarmmerTransform2.HarmerOff = false;
		L2BrushTransform.dragging = false;
		L2BrushTransform.HarmerOff = false;
		L2JackTransform.dragging = false;
		// HarmerCheck has no level prefix and is the same key the other level-end classes delete;
		// only Next removes it.
		PlayerPrefs.DeleteKey("HarmerCheck");
		LastPannel.SetActive(false);

	}
	/// <summary>
	/// Target of the two-second Invoke in Next; it does nothing but load Level2.
	/// </summary>
	void CheckAds()
	{
		Application.LoadLevel("Level2");
	}
	/// <summary>
	/// Saves 2SelectCarWithTasks as 0, shows the banner without the level-completed ad, repeats the
	/// static reset and loads SelectLevel in the same call. ButtonsCode2.Banner and the panels are
	/// left alone.
	/// </summary>
	public void Retry()
	{
		PlayerPrefs.SetInt("2SelectCarWithTasks", 0);
		if (PlayerPrefs.GetInt("R_Ads") != 1)
		{
			admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_CENTER, 0, "defaultBanner");
		}
		L2CarInflatorTimeL2.TyreL_Air = false;
		L2CarInflatorTransform2.TyreL_Air_Check = false;
		L2CarInflatorTimeR2.TyreR_Air = false;
		L2CarInflatorTransform2.TyreR_Air_Check = false;
		L2CarInflatorTimeL2.Seconds = 0;
		L2CarInflatorTimeR2.Seconds = 0;
		L2CarTyreTimerL.TyreL_Air = false;
		L2CarInflatorTransform.TyreL_Air_Check = false;
		L2CarTyreTimerR.TyreR_Air = false;
		L2CarInflatorTransform.TyreR_Air_Check = false;
		L2CarTyreTimerL.Seconds = 0;
		L2CarTyreTimerR.Seconds = 0;
		L2TyreL2.CheckComplete = false;
		L2TyreR2.CheckComplete = false;
		L2ScrewTyre2Transform.dragging = false;
		L2HarmerTransform.dragging = false;
		L2OilBottleTransform.dragging = false;
		L2PaintBrushTransform.dragging = false;
		L2PaintBrushTransform.PaintOff = false;
		L2WeldingGunTransform.dragging = false;
		L2WeldingGunTransform.WelderOff = false;
		L2CarToweTransform2.TowerOff = false;
		L2HarmerTransform.HarmerOff = false;
		L2RustBottleTransform.dragging = false;
		L2RustBottleTransform.RustOff = false;
		L2TrayTransform.dragging = false;
		L2TrayTransform.RustOff = false;
		L2RTransform.dragging = false;
		L2RTransform.RustOff = false;
		L2YTransform.dragging = false;
		L2YTransform.RustOff = false;
		L2GTransform.dragging = false;
		L2GTransform.RustOff = false;
		L2WeldingGunTransform2.dragging = false;
		L2WeldingGunTransform2.WelderOff = false;
		L2ScrewDriverTransform.dragging = false;
		L2ScrewDriverTransform.ScrewOff = false;
		L2WrenchTransform.dragging = false;
		L2WrenchTransform.WrenchOff = false;
		L2RustRemoverTransform2.dragging = false;
		L2RustRemoverTransform2.RustOff = false;
		L2HarmmerTransform2.dragging = false;
		L2HarmmerTransform2.HarmerOff = false;
		L2BrushTransform.dragging = false;
		L2BrushTransform.HarmerOff = false;
		L2JackTransform.dragging = false;
		Application.LoadLevel("SelectLevel");

	}
	/// <summary>
	/// Differs from Retry only in leaving 2SelectCarWithTasks untouched.
	/// </summary>
	public void SelectLevel()
	{
		if (PlayerPrefs.GetInt("R_Ads") != 1)
		{
			admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_CENTER, 0, "defaultBanner");
		}
		L2CarInflatorTimeL2.TyreL_Air = false;
		L2CarInflatorTransform2.TyreL_Air_Check = false;
		L2CarInflatorTimeR2.TyreR_Air = false;
		L2CarInflatorTransform2.TyreR_Air_Check = false;
		L2CarInflatorTimeL2.Seconds = 0;
		L2CarInflatorTimeR2.Seconds = 0;
		L2CarTyreTimerL.TyreL_Air = false;
		L2CarInflatorTransform.TyreL_Air_Check = false;
		L2CarTyreTimerR.TyreR_Air = false;
		L2CarInflatorTransform.TyreR_Air_Check = false;
		L2CarTyreTimerL.Seconds = 0;
		L2CarTyreTimerR.Seconds = 0;
		L2TyreL2.CheckComplete = false;
		L2TyreR2.CheckComplete = false;
		L2ScrewTyre2Transform.dragging = false;
		L2HarmerTransform.dragging = false;
		L2OilBottleTransform.dragging = false;
		L2PaintBrushTransform.dragging = false;
		L2PaintBrushTransform.PaintOff = false;
		L2WeldingGunTransform.dragging = false;
		L2WeldingGunTransform.WelderOff = false;
		L2CarToweTransform2.TowerOff = false;
		L2HarmerTransform.HarmerOff = false;
		L2RustBottleTransform.dragging = false;
		L2RustBottleTransform.RustOff = false;
		L2TrayTransform.dragging = false;
		L2TrayTransform.RustOff = false;
		L2RTransform.dragging = false;
		L2RTransform.RustOff = false;
		L2YTransform.dragging = false;
		L2YTransform.RustOff = false;
		L2GTransform.dragging = false;
		L2GTransform.RustOff = false;
		L2WeldingGunTransform2.dragging = false;
		L2WeldingGunTransform2.WelderOff = false;
		L2ScrewDriverTransform.dragging = false;
		L2ScrewDriverTransform.ScrewOff = false;
		L2WrenchTransform.dragging = false;
		L2WrenchTransform.WrenchOff = false;
		L2RustRemoverTransform2.dragging = false;
		L2RustRemoverTransform2.RustOff = false;
		L2HarmmerTransform2.dragging = false;
		L2HarmmerTransform2.HarmerOff = false;
		L2BrushTransform.dragging = false;
		L2BrushTransform.HarmerOff = false;
		L2JackTransform.dragging = false;
		Application.LoadLevel("SelectLevel");

	}
	void Update()
	{

	}
}
