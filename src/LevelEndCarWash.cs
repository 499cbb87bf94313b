/*
 * Drives the end-of-level buttons Next, Retry and SelectLevel, where Next leads on to Level1 and
 * the other two go back to the SelectLevel scene. Each one shows a bottom banner through the admob
 * plugin unless the saved R_Ads value is exactly 1. Each one then resets a long list of static
 * flags and timers on other classes to false and 0, because static fields outlive a scene load.
 * Next swaps panels, shows Loading and defers the load of Level1 by two seconds through CheckAds,
 * while Retry and SelectLevel load SelectLevel at once. The three differ mainly in the PlayerPrefs
 * keys they write.
 */
using UnityEngine;

public class LevelEndCarWash : MonoBehaviour
{
	/// <summary>
	/// Shown by Next so the screen is covered during the two seconds before CheckAds loads Level1.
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
	/// Invoke schedules CheckAds two seconds ahead in scaled time, so every step below runs first
	/// in this same frame and the scene changes only afterwards.
	/// </summary>
	public void Next()
	{
		Invoke("CheckAds", 2f);
		Loading.SetActive(true);
		// Next saves 1 here and Retry saves 0; SelectLevel leaves the key as last saved.
		PlayerPrefs.SetInt("SelectCarWithTasks", 1);
		// GetInt returns 0 for a missing key, so a player with no saved R_Ads gets the banner and
		// the level-completed ad; only a stored 1 skips both.
		if (PlayerPrefs.GetInt("R_Ads") != 1)
		{
			admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_CENTER, 0, "defaultBanner");
			LanteVexADS.LevelCompletedAD();
		}
		// L1Lock2 is set to 1 only on Next, never on Retry or SelectLevel, and stays saved across
		// sessions.
		PlayerPrefs.SetInt("L1Lock2", 1);

		SelectCarWithTasks.SetActive(true);
		CarWashBackground.SetActive(false);
		Stars.SetActive(false);
		BigStars.SetActive(false);

		// These are static fields, which keep their values after this scene unloads; clearing them
		// lets the next scene start from false and 0 instead of this run's leftovers. The same
		// list appears in Retry and SelectLevel, so a field added to one list must be added to all
		// three.
		CarInflatorTimeL2.TyreL_Air = false;
		CarInflatorTransform2.TyreL_Air_Check = false;
		CarInflatorTimeR2.TyreR_Air = false;
		CarInflatorTransform2.TyreR_Air_Check = false;
		CarInflatorTimeL2.Seconds = 0;
		CarInflatorTimeR2.Seconds = 0;
		CarTyreTimerL.TyreL_Air = false;
		CarInflatorTransform.TyreL_Air_Check = false;
		CarTyreTimerR.TyreR_Air = false;
		CarInflatorTransform.TyreR_Air_Check = false;
		CarTyreTimerL.Seconds = 0;
		CarTyreTimerR.Seconds = 0;
		TyreL2.CheckComplete = false;
		TyreR2.CheckComplete = false;
		ScrewTyre2Transform.dragging = false;
		HarmerTransform.dragging = false;
		OilBottleTransform.dragging = false;
		PaintBrushTransform.dragging = false;
		PaintBrushTransform.PaintOff = false;
		WeldingGunTransform.dragging = false;
		WeldingGunTransform.WelderOff = false;
		CarToweTransform2.TowerOff = false;
		HarmerTransform.HarmerOff = false;
		RustBottleTransform.dragging = false;
		RustBottleTransform.RustOff = false;
		TrayTransform.dragging = false;
		TrayTransform.RustOff = false;
		RTransform.dragging = false;
		RTransform.RustOff = false;
		YTransform.dragging = false;
		YTransform.RustOff = false;
		GTransform.dragging = false;
		GTransform.RustOff = false;
		WeldingGunTransform2.dragging = false;
		WeldingGunTransform2.WelderOff = false;
		ScrewDriverTransform.dragging = false;
		ScrewDriverTransform.ScrewOff = false;
		WrenchTransform.dragging = false;
		WrenchTransform.WrenchOff = false;
		RustRemoverTransform2.dragging = false;
		RustRemoverTransform2.RustOff = false;
		HarmmerTransform2.dragging = false;
		HarmmerTransform2.HarmerOff = false;
		BrushTransform.dragging = false;
		BrushTransform.HarmerOff = false;
		JackTransform.dragging = false;
		// Only Next deletes HarmerCheck; the other two methods keep it.
		PlayerPrefs.DeleteKey("HarmerCheck");
		LastPannel.SetActive(false);

	}
    /// <summary>
    /// Reached only through the delayed Invoke in Next.
    /// </summary>
    void CheckAds()
    {
        Application.LoadLevel("Level1");
    }
	/// <summary>
	/// Like Next, it shows the banner and resets the statics. Unlike Next, it saves
	/// SelectCarWithTasks as 0, shows no level-completed ad, touches no panel and loads SelectLevel
	/// immediately rather than after a delay.
	/// </summary>
	public void Retry()
	{
		PlayerPrefs.SetInt("SelectCarWithTasks", 0);
		if (PlayerPrefs.GetInt("R_Ads") != 1)
		{
			admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_CENTER, 0, "defaultBanner");
		}
		CarInflatorTimeL2.TyreL_Air = false;
		CarInflatorTransform2.TyreL_Air_Check = false;
		CarInflatorTimeR2.TyreR_Air = false;
		CarInflatorTransform2.TyreR_Air_Check = false;
		CarInflatorTimeL2.Seconds = 0;
		CarInflatorTimeR2.Seconds = 0;
		CarTyreTimerL.TyreL_Air = false;
		CarInflatorTransform.TyreL_Air_Check = false;
		CarTyreTimerR.TyreR_Air = false;
		CarInflatorTransform.TyreR_Air_Check = false;
		CarTyreTimerL.Seconds = 0;
		CarTyreTimerR.Seconds = 0;
		TyreL2.CheckComplete = false;
		TyreR2.CheckComplete = false;
		ScrewTyre2Transform.dragging = false;
		HarmerTransform.dragging = false;
		OilBottleTransform.dragging = false;
		PaintBrushTransform.dragging = false;
		PaintBrushTransform.PaintOff = false;
		WeldingGunTransform.dragging = false;
		WeldingGunTransform.WelderOff = false;
		CarToweTransform2.TowerOff = false;
		HarmerTransform.HarmerOff = false;
		RustBottleTransform.dragging = false;
		RustBottleTransform.RustOff = false;
		TrayTransform.dragging = false;
		TrayTransform.RustOff = false;
		RTransform.dragging = false;
		RTransform.RustOff = false;
		YTransform.dragging = false;
		YTransform.RustOff = false;
		GTransform.dragging = false;
		GTransform.RustOff = false;
		WeldingGunTransform2.dragging = false;
		WeldingGunTransform2.WelderOff = false;
		ScrewDriverTransform.dragging = false;
		ScrewDriverTransform.ScrewOff = false;
		WrenchTransform.dragging = false;
		WrenchTransform.WrenchOff = false;
		RustRemoverTransform2.dragging = false;
		RustRemoverTransform2.RustOff = false;
		HarmmerTransform2.dragging = false;
		HarmmerTransform2.HarmerOff = false;
		BrushTransform.dragging = false;
		BrushTransform.HarmerOff = false;
		JackTransform.dragging = false;
		Application.LoadLevel("SelectLevel");

	}
	/// <summary>
	/// Same as Retry except that SelectCarWithTasks is not written, so the value Next or Retry last
	/// saved is kept.
	/// </summary>
	public void SelectLevel()
    {
		if (PlayerPrefs.GetInt("R_Ads") != 1)
		{
			admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_CENTER, 0, "defaultBanner");
		}
		CarInflatorTimeL2.TyreL_Air = false;
		CarInflatorTransform2.TyreL_Air_Check = false;
		CarInflatorTimeR2.TyreR_Air = false;
		CarInflatorTransform2.TyreR_Air_Check = false;
		CarInflatorTimeL2.Seconds = 0;
		CarInflatorTimeR2.Seconds = 0;
		CarTyreTimerL.TyreL_Air = false;
		CarInflatorTransform.TyreL_Air_Check = false;
		CarTyreTimerR.TyreR_Air = false;
		CarInflatorTransform.TyreR_Air_Check = false;
		CarTyreTimerL.Seconds = 0;
		CarTyreTimerR.Seconds = 0;
		TyreL2.CheckComplete = false;
		TyreR2.CheckComplete = false;
		ScrewTyre2Transform.dragging = false;
		HarmerTransform.dragging = false;
		OilBottleTransform.dragging = false;
		PaintBrushTransform.dragging = false;
		PaintBrushTransform.PaintOff = false;
		WeldingGunTransform.dragging = false;
		WeldingGunTransform.WelderOff = false;
		CarToweTransform2.TowerOff = false;
		HarmerTransform.HarmerOff = false;
		RustBottleTransform.dragging = false;
		RustBottleTransform.RustOff = false;
		TrayTransform.dragging = false;
		TrayTransform.RustOff = false;
		RTransform.dragging = false;
		RTransform.RustOff = false;
		YTransform.dragging = false;
		YTransform.RustOff = false;
		GTransform.dragging = false;
		GTransform.RustOff = false;
		WeldingGunTransform2.dragging = false;
		WeldingGunTransform2.WelderOff = false;
		ScrewDriverTransform.dragging = false;
		ScrewDriverTransform.ScrewOff = false;
		WrenchTransform.dragging = false;
		WrenchTransform.WrenchOff = false;
		RustRemoverTransform2.dragging = false;
		RustRemoverTransform2.RustOff = false;
		HarmmerTransform2.dragging = false;
		HarmmerTransform2.HarmerOff = false;
		BrushTransform.dragging = false;
		BrushTransform.HarmerOff = false;
		JackTransform.dragging = false;
		Application.LoadLevel("SelectLevel");
		
	}
    void Update()
    {
        
    }
}
