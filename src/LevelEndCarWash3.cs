/*
 * Serves the level-end buttons, where Next loads Level3 and Retry and SelectLevel return to the
 * SelectLevel scene. All three show a bottom admob banner unless the saved R_Ads is exactly 1. All
 * three also clear a block of L3-prefixed static flags and timers on other classes to false and 0,
 * since statics are not reset when a scene unloads. Next alone clears ButtonsCode3.Banner, saves
 * the completion keys, deletes HarmerCheck, swaps panels and waits two seconds under the Loading
 * panel before CheckAds loads Level3.
 */
using UnityEngine;

public class LevelEndCarWash3 : MonoBehaviour
{
	/// <summary>
	/// Made visible by Next while the delayed load of Level3 is pending.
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
	/// The Invoke is queued before anything else, yet it fires only after two seconds of scaled
	/// time, well after this method has returned.
	/// </summary>
	public void Next()
	{
		Invoke("CheckAds", 2f);
		Loading.SetActive(true);
		// Static on ButtonsCode3; only this method resets it.
		ButtonsCode3.Banner = false;

		// Retry stores 0 under the same key; because GetInt yields 0 for an absent key, only Next
		// leaves a value that differs from the default.
		PlayerPrefs.SetInt("3SelectCarWithTasks", 1);
		// Any stored value other than 1, including none at all, shows the banner and the
		// level-completed ad.
		if (PlayerPrefs.GetInt("R_Ads") != 1)
		{
			admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_CENTER, 0, "defaultBanner");
			LanteVexADS.LevelCompletedAD();
		}
		// L3Lock2 is saved only on Next and is kept across sessions.
		PlayerPrefs.SetInt("L3Lock2", 1);

		// The panel swap is visible only for the two seconds before the scene changes.
		SelectCarWithTasks.SetActive(true);
		CarWashBackground.SetActive(false);
		Stars.SetActive(false);
		BigStars.SetActive(false);

		// Every assignment targets a static member, and static members live for the whole run of
		// the app, not per scene. Without these lines Level3 would open with whatever values this
		// run left behind. The identical lists in Retry and SelectLevel must change together with
		// this one.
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
		L3PaintBrushTransform.PaintOff = false;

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
		// Only Next deletes HarmerCheck; Retry and SelectLevel keep it saved.
		PlayerPrefs.DeleteKey("HarmerCheck");
		LastPannel.SetActive(false);

	}
	/// <summary>
	/// Runs once, from the Invoke in Next, and loads Level3.
	/// </summary>
	void CheckAds()
	{
		Application.LoadLevel("Level3");
	}
	/// <summary>
	/// Stores 0 for 3SelectCarWithTasks, shows only the banner, clears the same statics and loads
	/// SelectLevel at once, so no panel change or Loading display is needed.
	/// </summary>
	public void Retry()
	{
		PlayerPrefs.SetInt("3SelectCarWithTasks", 0);
		if (PlayerPrefs.GetInt("R_Ads") != 1)
		{
			admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_CENTER, 0, "defaultBanner");
		}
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
		L3PaintBrushTransform.PaintOff = false;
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
		Application.LoadLevel("SelectLevel");

	}
	/// <summary>
	/// Same steps as Retry minus the PlayerPrefs write, so 3SelectCarWithTasks keeps its last saved
	/// value.
	/// </summary>
	public void SelectLevel()
	{
		if (PlayerPrefs.GetInt("R_Ads") != 1)
		{
			admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_CENTER, 0, "defaultBanner");
		}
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
		L3PaintBrushTransform.PaintOff = false;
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
		// Loads in the same call as the resets, with no delay.
		Application.LoadLevel("SelectLevel");

	}
	void Update()
	{

	}
}
