/*
 * This is the level-select screen. Each level button logs a Level analytics event, plays a click
 * and may show a banner ad. It then clears one saved task key and a large set of static flags on
 * other classes, and loads that level's scene. Back returns to the main menu, and every frame the
 * level 2 and 3 lock overlays are hidden once their saved unlock flags are 1.
 */
using UnityEngine;

public class SelectLevel : MonoBehaviour
{
	/// <summary>
	/// These overlays cover the level 2 and level 3 buttons. Update deactivates each once its key
	/// SL2 or SL3 equals 1, and nothing here shows them again.
	/// </summary>
	public GameObject Car2WashLock, Car3WashLock;
	public AudioClip Click;
	public SelectLevel()
	{
	}
	/// <summary>
	/// On entering the screen the bottom banner is requested, gated on R_Ads like every other ad
	/// call in this class.
	/// </summary>
	private void Start()
	{
		// PlayerPrefs.GetInt returns 0 for a missing key, so banners show by default and stop only
		// once R_Ads has been saved as 1.
		if (PlayerPrefs.GetInt("R_Ads") != 1)
		{
			admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_CENTER, 0, "defaultBanner");
		}
	}
	/// <summary>
	/// Handler for the first level button; its resets target the unprefixed classes, while Level2
	/// and Level3 reset the L2 and L3 copies.
	/// </summary>
	public void Level1()
	{
		// Sends a custom event named Level with a single Level property of 1. Level2 and Level3
		// send 2 and 3 under the same names.
		string eventName = "Level";
		System.Collections.Generic.Dictionary<string, object> eventProperties = new System.Collections.Generic.Dictionary<string, object>();
		eventProperties.Add("Level", 1);
		UnityEngine.Analytics.Analytics.CustomEvent(eventName, eventProperties);
		if (PlayerPrefs.GetInt("R_Ads") != 1)
		{
			admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_CENTER, 0, "defaultBanner");
		}
		AudioSource.PlayClipAtPoint(this.Click, this.transform.position);
		// Saves 0 under SelectCarWithTasks before loading, so whatever the level reads from this
		// key starts from 0 rather than a value left from an earlier run.
		PlayerPrefs.SetInt("SelectCarWithTasks", 0);
		// These fields are assigned through class names, so they are static and keep their values
		// across scene loads. Clearing them here gives the new scene unset flags instead of those
		// left by a previous visit.
		CarInflatorTimeL2.TyreL_Air = false;
		CarInflatorTransform2.TyreL_Air_Check = false;
		CarInflatorTimeR2.TyreR_Air = false;
		CarInflatorTransform2.TyreR_Air_Check = false;
		// The Seconds counters go back to 0 along with their matching flags, so the left and right
		// sides both start from the same zero state.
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
		// Every dragging flag is set false so none carries over as true into the new scene.
		ScrewTyre2Transform.dragging = false;
		HarmerTransform.dragging = false;
		OilBottleTransform.dragging = false;
		PaintBrushTransform.dragging = false;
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
		// LoadLevel comes last; every reset above must run first so scripts in the new scene read
		// the cleared values.
		Application.LoadLevel("Level1");
	}
	/// <summary>
	/// Same sequence as Level1 for the second scene, except the click plays before the analytics
	/// event. The resets use the L2-prefixed classes and the 2SelectCarWithTasks key.
	/// </summary>
	public void Level2()
	{
		AudioSource.PlayClipAtPoint(this.Click, this.transform.position);
		string eventName = "Level";
		System.Collections.Generic.Dictionary<string, object> eventProperties = new System.Collections.Generic.Dictionary<string, object>();
		eventProperties.Add("Level", 2);
		UnityEngine.Analytics.Analytics.CustomEvent(eventName, eventProperties);
		if (PlayerPrefs.GetInt("R_Ads") != 1)
		{
			admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_CENTER, 0, "defaultBanner");
		}
		PlayerPrefs.SetInt("2SelectCarWithTasks", 0);
		// Unlike Level1, the L2 set also clears the FlashOff, SpongeOff, DryOff, TowerOff and
		// InflatorOFF flags before the shared tool resets.
		L2DragTransform.FlashOff = false;
		L2DragTransformSponge.SpongeOff = false;
		L2CarDryTransform.DryOff = false;
		L2CarTowerTransform.TowerOff = false;
		L2CarInflatorTransform.InflatorOFF = false;
		L2HarmerTransform.HarmerOff = false;
		L2WeldingGunTransform.WelderOff = false;
		L2CarToweTransform2.TowerOff = false;
		L2RustBottleTransform.RustOff = false;
		L2WeldingGunTransform2.WelderOff = false;
		L2ScrewDriverTransform.ScrewOff = false;
		L2WrenchTransform.WrenchOff = false;
		L2RustRemoverTransform2.RustOff = false;
		L2CarInflatorTransform2.InflatorOFF = false;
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
		Application.LoadLevel("Level2");
	}
	/// <summary>
	/// Third-scene version: the same steps with the L3-prefixed classes and the 3SelectCarWithTasks
	/// key, sending Level 3 to analytics.
	/// </summary>
	public void Level3()
	{
		string eventName = "Level";
		System.Collections.Generic.Dictionary<string, object> eventProperties = new System.Collections.Generic.Dictionary<string, object>();
		eventProperties.Add("Level", 3);
		UnityEngine.Analytics.Analytics.CustomEvent(eventName, eventProperties);
		AudioSource.PlayClipAtPoint(this.Click, this.transform.position);
		if (PlayerPrefs.GetInt("R_Ads") != 1)
		{
			admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_CENTER, 0, "defaultBanner");
		}
		PlayerPrefs.SetInt("3SelectCarWithTasks", 0);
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
		// Loads the Level3 scene only after every L3 flag above has been cleared.
		Application.LoadLevel("Level3");
	}
	/// <summary>
	/// Returns to MainMenu without touching any saved or static state, only re-showing the banner
	/// when ads are enabled.
	/// </summary>
	public void Back()
	{
		AudioSource.PlayClipAtPoint(this.Click, this.transform.position);
		if (PlayerPrefs.GetInt("R_Ads") != 1)
		{
			admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_CENTER, 0, "defaultBanner");
		}
		Application.LoadLevel("MainMenu");
	}
	/// <summary>
	/// Polled every frame, so an unlock saved elsewhere while this screen is open takes effect on
	/// the next frame. SL2 and SL3 are checked independently.
	/// </summary>
	private void Update()
	{
		if (PlayerPrefs.GetInt("SL2") == 1)
		{
			this.Car2WashLock.SetActive(false);
		}
		if (PlayerPrefs.GetInt("SL3") == 1)
		{
			this.Car3WashLock.SetActive(false);
		}
	}
}
