/*
 * Runs the customisation screen of one stage, where the player picks a paint, a Tatto, a wheel, a
 * door and a spoiler option and then finishes the stage. Each category method opens one option
 * panel and closes the other four. Each option method shows the chosen variant on all four car
 * objects of that category, hides the other variants, plays a click, turns on an effect and
 * reveals the button for the next category, giving the chain Paint, Tatto, Wheel, Door, Spoiler,
 * Done. Done stores progress keys, sends an analytics event and swaps the toolbar for the end
 * panel. Next shows loading, may show ads, clears static flags on other stage scripts and loads
 * the level selection scene two seconds later.
 */
using System.Collections.Generic;
using UnityEngine;
using admob;
using UnityEngine.Analytics;

/// <summary>
/// Every GameObject field is assigned in the Inspector, and no method here checks for null. If one
/// is left unassigned, the first SetActive that touches it throws, and the rest of that handler
/// does not run. The public methods take no arguments, so each can be bound directly to a UI
/// button's click event.
/// </summary>
public class Level3_5Buttons : MonoBehaviour
{
	/// <summary>
	/// Next turns this on at the start of its two second wait before the scene change. Nothing in
	/// this class hides it again.
	/// </summary>
	public GameObject Loading;

	/// <summary>
	/// Every handler plays this through AudioSource.PlayClipAtPoint. That call spawns a temporary
	/// audio source at this object's position, so the sound does not need an AudioSource on this
	/// object and keeps playing even if the object changes.
	/// </summary>
	public AudioClip Click;

	/// <summary>
	/// Effects 1 to 5 belong to the five categories in chain order: Paint, Tatto, Wheel, Door,
	/// Spoiler. Each option pick turns its effect on, and nothing here turns one off. If an effect
	/// is still active from an earlier pick, SetActive(true) changes nothing, so behaviour that
	/// runs in its OnEnable does not run a second time.
	/// </summary>
	public GameObject Effect1;

	/// <summary>
	/// Each of Tatto1 to Tatto5 turns this on.
	/// </summary>
	public GameObject Effect2;

	/// <summary>
	/// Each of Wheel1 to Wheel5 turns this on.
	/// </summary>
	public GameObject Effect3;

	/// <summary>
	/// Each of Door1 to Door5 turns this on.
	/// </summary>
	public GameObject Effect4;

	/// <summary>
	/// Each of Spoiler1 to Spoiler10 turns this on, along with Score and Done_B.
	/// </summary>
	public GameObject Effect5;

	/// <summary>
	/// Every SpoilerN method shows this together with Done_B, so it appears only after the last
	/// category has been chosen. Picking another spoiler leaves it on.
	/// </summary>
	public GameObject Score;

	/// <summary>
	/// This class only ever hides this object, in Done, together with the other category buttons.
	/// </summary>
	public GameObject Paint2B;

	/// <summary>
	/// Done shows this end-of-stage object after hiding Pause, ScoreB and Back. Nothing in this
	/// class hides it again.
	/// </summary>
	public GameObject EndLevel2;

	/// <summary>
	/// Any of Paint1 to Paint5 reveals this button. Tatto_B, Wheel_B, Door_B, Spoiler_B and Done_B
	/// form a chain: a pick in one category reveals the button for the next. Done hides all of them
	/// again.
	/// </summary>
	public GameObject Tatto_B;

	/// <summary>
	/// Any of Tatto1 to Tatto5 reveals this button.
	/// </summary>
	public GameObject Wheel_B;

	/// <summary>
	/// Any of Wheel1 to Wheel5 reveals this button.
	/// </summary>
	public GameObject Door_B;

	/// <summary>
	/// Any of Door1 to Door5 reveals this button.
	/// </summary>
	public GameObject Spoiler_B;

	/// <summary>
	/// Any of Spoiler1 to Spoiler10 reveals this button. Done hides it again, together with the
	/// rest of the chain.
	/// </summary>
	public GameObject Done_B;

	/// <summary>
	/// Pause, ScoreB and Back are only touched by Done, which hides them. Once Done has run, they
	/// stay off for the rest of the scene as far as this class goes.
	/// </summary>
	public GameObject Pause;

	public GameObject ScoreB;

	public GameObject Back;

	/// <summary>
	/// Each Green object is turned on by the panel method of the same category: Paint, Tatto,
	/// Wheel, Door or Spoiler. This class never turns one off, so once a category has been opened,
	/// its Green object stays visible.
	/// </summary>
	public GameObject PaintGreen;

	public GameObject TattoGreen;

	public GameObject WheelGreen;

	public GameObject DoorGreen;

	public GameObject SpoilerGreen;

	/// <summary>
	/// Each panel method sets all five panels explicitly, leaving exactly one open. An option pick
	/// then closes its own panel, which can leave none open until a category button is pressed
	/// again.
	/// </summary>
	public GameObject PaintPannel;

	public GameObject TattoPannel;

	public GameObject WheelPannel;

	public GameObject DoorPannel;

	public GameObject SpoilerPannel;

	/// <summary>
	/// Paint variants form a grid of car 1 to 4 by option 1 to 5, twenty objects in all. PaintN
	/// turns on column N for all four cars and turns off the other sixteen. After any paint pick,
	/// exactly four paint objects are active, one per car.
	/// </summary>
	public GameObject Car1Paint1;

	public GameObject Car1Paint2;

	public GameObject Car1Paint3;

	public GameObject Car1Paint4;

	public GameObject Car1Paint5;

	public GameObject Car2Paint1;

	public GameObject Car2Paint2;

	public GameObject Car2Paint3;

	public GameObject Car2Paint4;

	public GameObject Car2Paint5;

	public GameObject Car3Paint1;

	public GameObject Car3Paint2;

	public GameObject Car3Paint3;

	public GameObject Car3Paint4;

	public GameObject Car3Paint5;

	public GameObject Car4Paint1;

	public GameObject Car4Paint2;

	public GameObject Car4Paint3;

	public GameObject Car4Paint4;

	public GameObject Car4Paint5;

	/// <summary>
	/// The Tatto grid has the same four-by-five layout as paint. TattoN leaves Car1TattoN to
	/// Car4TattoN on and the other sixteen off.
	/// </summary>
	public GameObject Car1Tatto1;

	public GameObject Car1Tatto2;

	public GameObject Car1Tatto3;

	public GameObject Car1Tatto4;

	public GameObject Car1Tatto5;

	public GameObject Car2Tatto1;

	public GameObject Car2Tatto2;

	public GameObject Car2Tatto3;

	public GameObject Car2Tatto4;

	public GameObject Car2Tatto5;

	public GameObject Car3Tatto1;

	public GameObject Car3Tatto2;

	public GameObject Car3Tatto3;

	public GameObject Car3Tatto4;

	public GameObject Car3Tatto5;

	public GameObject Car4Tatto1;

	public GameObject Car4Tatto2;

	public GameObject Car4Tatto3;

	public GameObject Car4Tatto4;

	public GameObject Car4Tatto5;

	/// <summary>
	/// The wheel grid has the same four-by-five layout. WheelN leaves the four WheelN objects on
	/// and the other sixteen off.
	/// </summary>
	public GameObject Car1Wheel1;

	public GameObject Car1Wheel2;

	public GameObject Car1Wheel3;

	public GameObject Car1Wheel4;

	public GameObject Car1Wheel5;

	public GameObject Car2Wheel1;

	public GameObject Car2Wheel2;

	public GameObject Car2Wheel3;

	public GameObject Car2Wheel4;

	public GameObject Car2Wheel5;

	public GameObject Car3Wheel1;

	public GameObject Car3Wheel2;

	public GameObject Car3Wheel3;

	public GameObject Car3Wheel4;

	public GameObject Car3Wheel5;

	public GameObject Car4Wheel1;

	public GameObject Car4Wheel2;

	public GameObject Car4Wheel3;

	public GameObject Car4Wheel4;

	public GameObject Car4Wheel5;

	/// <summary>
	/// The door grid has the same four-by-five layout. DoorN leaves the four DoorN objects on and
	/// the other sixteen off.
	/// </summary>
	public GameObject Car1Door1;

	public GameObject Car1Door2;

	public GameObject Car1Door3;

	public GameObject Car1Door4;

	public GameObject Car1Door5;

	public GameObject Car2Door1;

	public GameObject Car2Door2;

	public GameObject Car2Door3;

	public GameObject Car2Door4;

	public GameObject Car2Door5;

	public GameObject Car3Door1;

	public GameObject Car3Door2;

	public GameObject Car3Door3;

	public GameObject Car3Door4;

	public GameObject Car3Door5;

	public GameObject Car4Door1;

	public GameObject Car4Door2;

	public GameObject Car4Door3;

	public GameObject Car4Door4;

	public GameObject Car4Door5;

	/// <summary>
	/// Spoilers have ten options per car, forty objects in all. SpoilerN leaves Car1SpoilerN to
	/// Car4SpoilerN on and the other thirty-six off.
	/// </summary>
	public GameObject Car1Spoiler1;

	public GameObject Car1Spoiler2;

	public GameObject Car1Spoiler3;

	public GameObject Car1Spoiler4;

	public GameObject Car1Spoiler5;

	public GameObject Car1Spoiler6;

	public GameObject Car1Spoiler7;

	public GameObject Car1Spoiler8;

	public GameObject Car1Spoiler9;

	public GameObject Car1Spoiler10;

	public GameObject Car2Spoiler1;

	public GameObject Car2Spoiler2;

	public GameObject Car2Spoiler3;

	public GameObject Car2Spoiler4;

	public GameObject Car2Spoiler5;

	public GameObject Car2Spoiler6;

	public GameObject Car2Spoiler7;

	public GameObject Car2Spoiler8;

	public GameObject Car2Spoiler9;

	public GameObject Car2Spoiler10;

	public GameObject Car3Spoiler1;

	public GameObject Car3Spoiler2;

	public GameObject Car3Spoiler3;

	public GameObject Car3Spoiler4;

	public GameObject Car3Spoiler5;

	public GameObject Car3Spoiler6;

	public GameObject Car3Spoiler7;

	public GameObject Car3Spoiler8;

	public GameObject Car3Spoiler9;

	public GameObject Car3Spoiler10;

	public GameObject Car4Spoiler1;

	public GameObject Car4Spoiler2;

	public GameObject Car4Spoiler3;

	public GameObject Car4Spoiler4;

	public GameObject Car4Spoiler5;

	public GameObject Car4Spoiler6;

	public GameObject Car4Spoiler7;

	public GameObject Car4Spoiler8;

	public GameObject Car4Spoiler9;

	public GameObject Car4Spoiler10;

	private bool once;

	private void Start()
	{
		once = true;
	}

	/// <summary>
	/// Click handler for leaving the stage. It shows the loading object, schedules the scene
	/// change, shows ads unless they are switched off in PlayerPrefs, then clears static flags and
	/// counters of the stage's tool and tyre scripts. All of this runs in one frame; only the scene
	/// load itself waits two seconds.
	/// </summary>
	public void Next()
	{
		// Banner is a static field on ButtonsCode3. Statics outlive a scene load, so this false is
		// still in place for any code that reads it after SelectLevel loads.
		ButtonsCode3.Banner = false;
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		// Invoke finds CheckAds by its string name, so renaming that method breaks the call
		// without a compile error. The two second delay counts scaled time, so with Time.timeScale
		// at 0 the load would not fire. No line below yields, so placing the schedule before the
		// resets does not change when the load happens.
		Invoke("CheckAds", 2f);
		Loading.SetActive(true);
		// GetInt returns 0 for a missing key, so a fresh install takes the ad branch. Only a
		// stored 1 skips it; any other value, for example 2, still shows ads.
		if (PlayerPrefs.GetInt("R_Ads") != 1)
		{
			// A second click clip, played only on the ad branch, on top of the one played above.
			AudioSource.PlayClipAtPoint(Click, base.transform.position);
			// Requests a standard-size banner anchored at bottom centre with a 0 offset, under the
			// name defaultBanner.
			Admob.Instance().showBannerRelative(AdSize.Banner, AdPosition.BOTTOM_CENTER, 0, "defaultBanner");
			// LanteVexADS.LevelCompletedAD runs right after the banner request, inside the same
			// branch, so skipping ads skips both calls.
			LanteVexADS.LevelCompletedAD();
		}
		// Static fields keep their values across Application.LoadLevel. Clearing them here sets
		// the left and right air flags of both inflator pairs back to false before the stage can
		// be played again.
		L3CarInflatorTimeL2.TyreL_Air = false;
		L3CarInflatorTransform2.TyreL_Air_Check = false;
		L3CarInflatorTimeR2.TyreR_Air = false;
		L3CarInflatorTransform2.TyreR_Air_Check = false;
		// The Seconds counters for both sides of both pairs go back to 0 next to their flags. The
		// next run then sees each flag and its counter at their starting values together.
		L3CarInflatorTimeL2.Seconds = 0;
		L3CarInflatorTimeR2.Seconds = 0;
		L3CarTyreTimerL.TyreL_Air = false;
		L3CarInflatorTransform.TyreL_Air_Check = false;
		L3CarTyreTimerR.TyreR_Air = false;
		L3CarInflatorTransform.TyreR_Air_Check = false;
		L3CarTyreTimerL.Seconds = 0;
		L3CarTyreTimerR.Seconds = 0;
		// The completion flags of both tyre scripts go back to false.
		L3TyreL2.CheckComplete = false;
		L3TyreR2.CheckComplete = false;
		// From here each tool script's static dragging flag is cleared. Where the script also has
		// an Off flag (WelderOff, TowerOff, HarmerOff, RustOff, ScrewOff or WrenchOff), that flag
		// is cleared too. A few scripts get only one of the two reset.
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
	}

	/// <summary>
	/// Runs only through the Invoke in Next, two seconds after the click. It does nothing but load
	/// the SelectLevel scene.
	/// </summary>
	private void CheckAds()
	{
		// Loading by name needs SelectLevel in the build's scene list. Loading it unloads the
		// current scene, including this component.
		Application.LoadLevel("SelectLevel");
	}

	/// <summary>
	/// Opens the paint panel and closes the other four, so switching from any category leaves only
	/// this one open. PaintGreen is turned on last; all calls land in the same frame, so this order
	/// does not change what is drawn.
	/// </summary>
	public void Paint()
	{
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		PaintPannel.SetActive(true);
		TattoPannel.SetActive(false);
		WheelPannel.SetActive(false);
		DoorPannel.SetActive(false);
		SpoilerPannel.SetActive(false);
		PaintGreen.SetActive(true);
	}

	/// <summary>
	/// Follows the same pattern for the Tatto panel, turning TattoGreen on before setting the five
	/// panels.
	/// </summary>
	public void Tatto()
	{
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		TattoGreen.SetActive(true);
		TattoPannel.SetActive(true);
		PaintPannel.SetActive(false);
		WheelPannel.SetActive(false);
		DoorPannel.SetActive(false);
		SpoilerPannel.SetActive(false);
	}

	/// <summary>
	/// Opens only WheelPanel out of the five and turns WheelGreen on.
	/// </summary>
	public void Wheel()
	{
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		WheelGreen.SetActive(true);
		TattoPannel.SetActive(false);
		PaintPannel.SetActive(false);
		WheelPannel.SetActive(true);
		DoorPannel.SetActive(false);
		SpoilerPannel.SetActive(false);
	}

	/// <summary>
	/// Opens only DoorPannel out of the five and turns DoorGreen on.
	/// </summary>
	public void Door()
	{
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		DoorGreen.SetActive(true);
		TattoPannel.SetActive(false);
		PaintPannel.SetActive(false);
		WheelPannel.SetActive(false);
		DoorPannel.SetActive(true);
		SpoilerPannel.SetActive(false);
	}

	/// <summary>
	/// Opens only SpoilerPannel out of the five and turns SpoilerGreen on. From this panel, the
	/// player reaches Done_B.
	/// </summary>
	public void Spoiler()
	{
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		SpoilerGreen.SetActive(true);
		TattoPannel.SetActive(false);
		PaintPannel.SetActive(false);
		WheelPannel.SetActive(false);
		DoorPannel.SetActive(false);
		SpoilerPannel.SetActive(true);
	}

	/// <summary>
	/// Finishes the stage: writes the progress keys, sends one analytics event, and replaces the
	/// in-game controls with EndLevel2. It loads no scene; leaving is handled by Next.
	/// </summary>
	public void Done()
	{
		print("Done");
		// After these calls L3GB5 holds 1, and L3YB5 and L3RB5 hold 0, whatever they held before.
		// Running Done again leaves the same stored state.
		PlayerPrefs.SetInt("L3GB5", 1);
		PlayerPrefs.SetInt("L3YB5", 0);
		PlayerPrefs.SetInt("L3GB5", 1);
		PlayerPrefs.SetInt("L3RB5", 0);
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		// The event carries a single parameter, named the same as the event, with the value 1.
		// CustomEvent takes the event name and this dictionary.
		Dictionary<string, object> eventData = new Dictionary<string, object>();
		eventData.Add("Car_Tunning_Level3_Completed", 1);
		Analytics.CustomEvent("Car_Tunning_Level3_Completed", eventData);
		// The pause, score and back controls are hidden first and EndLevel2 is shown. Then every
		// category button from Paint2B through Done_B is hidden, so those toolbar buttons cannot
		// be pressed again.
		Pause.SetActive(false);
		ScoreB.SetActive(false);
		Back.SetActive(false);
		EndLevel2.SetActive(true);
		Paint2B.SetActive(false);
		Tatto_B.SetActive(false);
		Wheel_B.SetActive(false);
		Door_B.SetActive(false);
		Spoiler_B.SetActive(false);
		// Done_B hides itself, so this method cannot be reached a second time through that button.
		Done_B.SetActive(false);
	}

	/// <summary>
	/// Picks paint option 1. Effect1 and the click play, Car1Paint1 to Car4Paint1 turn on and every
	/// other paint variant turns off, then Tatto_B appears and the paint panel closes. For example,
	/// after Paint3 and then Paint1, the four Paint3 objects end inactive and only the four Paint1
	/// objects remain on.
	/// </summary>
	public void Paint1()
	{
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		Effect1.SetActive(true);
		Car1Paint1.SetActive(true);
		Car2Paint1.SetActive(true);
		Car3Paint1.SetActive(true);
		Car4Paint1.SetActive(true);
		Car1Paint2.SetActive(false);
		Car2Paint2.SetActive(false);
		Car3Paint2.SetActive(false);
		Car4Paint2.SetActive(false);
		Car1Paint3.SetActive(false);
		Car2Paint3.SetActive(false);
		Car3Paint3.SetActive(false);
		Car4Paint3.SetActive(false);
		Car1Paint4.SetActive(false);
		Car2Paint4.SetActive(false);
		Car3Paint4.SetActive(false);
		Car4Paint4.SetActive(false);
		Car1Paint5.SetActive(false);
		Car2Paint5.SetActive(false);
		Car3Paint5.SetActive(false);
		Car4Paint5.SetActive(false);
		// Revealing Tatto_B lets the player move on to the next category. Calling Paint1 again
		// sets the same states, so repeating a pick changes nothing but replaying the click.
		Tatto_B.SetActive(true);
		PaintPannel.SetActive(false);
	}

	/// <summary>
	/// Works like Paint1 but leaves column 2 on: Car1Paint2 to Car4Paint2 active, the other sixteen
	/// paint objects off.
	/// </summary>
	public void Paint2()
	{
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		Effect1.SetActive(true);
		Car1Paint1.SetActive(false);
		Car2Paint1.SetActive(false);
		Car3Paint1.SetActive(false);
		Car4Paint1.SetActive(false);
		Car1Paint2.SetActive(true);
		Car2Paint2.SetActive(true);
		Car3Paint2.SetActive(true);
		Car4Paint2.SetActive(true);
		Car1Paint3.SetActive(false);
		Car2Paint3.SetActive(false);
		Car3Paint3.SetActive(false);
		Car4Paint3.SetActive(false);
		Car1Paint4.SetActive(false);
		Car2Paint4.SetActive(false);
		Car3Paint4.SetActive(false);
		Car4Paint4.SetActive(false);
		Car1Paint5.SetActive(false);
		Car2Paint5.SetActive(false);
		Car3Paint5.SetActive(false);
		Car4Paint5.SetActive(false);
		Tatto_B.SetActive(true);
		PaintPannel.SetActive(false);
	}

	/// <summary>
	/// Leaves column 3 on. Here the effect is enabled before the click, which makes no visible
	/// difference since both happen in the same frame.
	/// </summary>
	public void Paint3()
	{
		Effect1.SetActive(true);
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		Car1Paint1.SetActive(false);
		Car2Paint1.SetActive(false);
		Car3Paint1.SetActive(false);
		Car4Paint1.SetActive(false);
		Car1Paint2.SetActive(false);
		Car2Paint2.SetActive(false);
		Car3Paint2.SetActive(false);
		Car4Paint2.SetActive(false);
		Car1Paint3.SetActive(true);
		Car2Paint3.SetActive(true);
		Car3Paint3.SetActive(true);
		Car4Paint3.SetActive(true);
		Car1Paint4.SetActive(false);
		Car2Paint4.SetActive(false);
		Car3Paint4.SetActive(false);
		Car4Paint4.SetActive(false);
		Car1Paint5.SetActive(false);
		Car2Paint5.SetActive(false);
		Car3Paint5.SetActive(false);
		Car4Paint5.SetActive(false);
		Tatto_B.SetActive(true);
		PaintPannel.SetActive(false);
	}

	/// <summary>
	/// Leaves column 4 on and the other sixteen paint objects off, then reveals Tatto_B and closes
	/// the panel.
	/// </summary>
	public void Paint4()
	{
		Effect1.SetActive(true);
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		Car1Paint1.SetActive(false);
		Car2Paint1.SetActive(false);
		Car3Paint1.SetActive(false);
		Car4Paint1.SetActive(false);
		Car1Paint2.SetActive(false);
		Car2Paint2.SetActive(false);
		Car3Paint2.SetActive(false);
		Car4Paint2.SetActive(false);
		Car1Paint3.SetActive(false);
		Car2Paint3.SetActive(false);
		Car3Paint3.SetActive(false);
		Car4Paint3.SetActive(false);
		Car1Paint4.SetActive(true);
		Car2Paint4.SetActive(true);
		Car3Paint4.SetActive(true);
		Car4Paint4.SetActive(true);
		Car1Paint5.SetActive(false);
		Car2Paint5.SetActive(false);
		Car3Paint5.SetActive(false);
		Car4Paint5.SetActive(false);
		Tatto_B.SetActive(true);
		PaintPannel.SetActive(false);
	}

	/// <summary>
	/// Leaves column 5 on. As with every paint pick, Tatto_B is revealed even if it was already
	/// visible.
	/// </summary>
	public void Paint5()
	{
		Effect1.SetActive(true);
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		Car1Paint1.SetActive(false);
		Car2Paint1.SetActive(false);
		Car3Paint1.SetActive(false);
		Car4Paint1.SetActive(false);
		Car1Paint2.SetActive(false);
		Car2Paint2.SetActive(false);
		Car3Paint2.SetActive(false);
		Car4Paint2.SetActive(false);
		Car1Paint3.SetActive(false);
		Car2Paint3.SetActive(false);
		Car3Paint3.SetActive(false);
		Car4Paint3.SetActive(false);
		Car1Paint4.SetActive(false);
		Car2Paint4.SetActive(false);
		Car3Paint4.SetActive(false);
		Car4Paint4.SetActive(false);
		Car1Paint5.SetActive(true);
		Car2Paint5.SetActive(true);
		Car3Paint5.SetActive(true);
		Car4Paint5.SetActive(true);
		Tatto_B.SetActive(true);
		PaintPannel.SetActive(false);
	}

	/// <summary>
	/// Tatto options mirror the paint ones. They use Effect2 and the Tatto grid, reveal Wheel_B and
	/// close TattoPannel. Tatto1 leaves the four Tatto1 objects on and sixteen off.
	/// </summary>
	public void Tatto1()
	{
		Effect2.SetActive(true);
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		Car1Tatto1.SetActive(true);
		Car2Tatto1.SetActive(true);
		Car3Tatto1.SetActive(true);
		Car4Tatto1.SetActive(true);
		Car1Tatto2.SetActive(false);
		Car2Tatto2.SetActive(false);
		Car3Tatto2.SetActive(false);
		Car4Tatto2.SetActive(false);
		Car1Tatto3.SetActive(false);
		Car2Tatto3.SetActive(false);
		Car3Tatto3.SetActive(false);
		Car4Tatto3.SetActive(false);
		Car1Tatto4.SetActive(false);
		Car2Tatto4.SetActive(false);
		Car3Tatto4.SetActive(false);
		Car4Tatto4.SetActive(false);
		Car1Tatto5.SetActive(false);
		Car2Tatto5.SetActive(false);
		Car3Tatto5.SetActive(false);
		Car4Tatto5.SetActive(false);
		Wheel_B.SetActive(true);
		TattoPannel.SetActive(false);
	}

	/// <summary>
	/// Leaves Car1Tatto2 to Car4Tatto2 on and the other Tatto variants off.
	/// </summary>
	public void Tatto2()
	{
		Effect2.SetActive(true);
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		Car1Tatto1.SetActive(false);
		Car2Tatto1.SetActive(false);
		Car3Tatto1.SetActive(false);
		Car4Tatto1.SetActive(false);
		Car1Tatto2.SetActive(true);
		Car2Tatto2.SetActive(true);
		Car3Tatto2.SetActive(true);
		Car4Tatto2.SetActive(true);
		Car1Tatto3.SetActive(false);
		Car2Tatto3.SetActive(false);
		Car3Tatto3.SetActive(false);
		Car4Tatto3.SetActive(false);
		Car1Tatto4.SetActive(false);
		Car2Tatto4.SetActive(false);
		Car3Tatto4.SetActive(false);
		Car4Tatto4.SetActive(false);
		Car1Tatto5.SetActive(false);
		Car2Tatto5.SetActive(false);
		Car3Tatto5.SetActive(false);
		Car4Tatto5.SetActive(false);
		Wheel_B.SetActive(true);
		TattoPannel.SetActive(false);
	}

	/// <summary>
	/// Leaves the Tatto3 column on; the result does not depend on which Tatto was picked before.
	/// </summary>
	public void Tatto3()
	{
		Effect2.SetActive(true);
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		Car1Tatto1.SetActive(false);
		Car2Tatto1.SetActive(false);
		Car3Tatto1.SetActive(false);
		Car4Tatto1.SetActive(false);
		Car1Tatto2.SetActive(false);
		Car2Tatto2.SetActive(false);
		Car3Tatto2.SetActive(false);
		Car4Tatto2.SetActive(false);
		Car1Tatto3.SetActive(true);
		Car2Tatto3.SetActive(true);
		Car3Tatto3.SetActive(true);
		Car4Tatto3.SetActive(true);
		Car1Tatto4.SetActive(false);
		Car2Tatto4.SetActive(false);
		Car3Tatto4.SetActive(false);
		Car4Tatto4.SetActive(false);
		Car1Tatto5.SetActive(false);
		Car2Tatto5.SetActive(false);
		Car3Tatto5.SetActive(false);
		Car4Tatto5.SetActive(false);
		Wheel_B.SetActive(true);
		TattoPannel.SetActive(false);
	}

	/// <summary>
	/// Leaves the Tatto4 column on, then reveals Wheel_B and closes the panel.
	/// </summary>
	public void Tatto4()
	{
		Effect2.SetActive(true);
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		Car1Tatto1.SetActive(false);
		Car2Tatto1.SetActive(false);
		Car3Tatto1.SetActive(false);
		Car4Tatto1.SetActive(false);
		Car1Tatto2.SetActive(false);
		Car2Tatto2.SetActive(false);
		Car3Tatto2.SetActive(false);
		Car4Tatto2.SetActive(false);
		Car1Tatto3.SetActive(false);
		Car2Tatto3.SetActive(false);
		Car3Tatto3.SetActive(false);
		Car4Tatto3.SetActive(false);
		Car1Tatto4.SetActive(true);
		Car2Tatto4.SetActive(true);
		Car3Tatto4.SetActive(true);
		Car4Tatto4.SetActive(true);
		Car1Tatto5.SetActive(false);
		Car2Tatto5.SetActive(false);
		Car3Tatto5.SetActive(false);
		Car4Tatto5.SetActive(false);
		Wheel_B.SetActive(true);
		TattoPannel.SetActive(false);
	}

	/// <summary>
	/// Leaves the Tatto5 column on and the other sixteen Tatto objects off.
	/// </summary>
	public void Tatto5()
	{
		Effect2.SetActive(true);
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		Car1Tatto1.SetActive(false);
		Car2Tatto1.SetActive(false);
		Car3Tatto1.SetActive(false);
		Car4Tatto1.SetActive(false);
		Car1Tatto2.SetActive(false);
		Car2Tatto2.SetActive(false);
		Car3Tatto2.SetActive(false);
		Car4Tatto2.SetActive(false);
		Car1Tatto3.SetActive(false);
		Car2Tatto3.SetActive(false);
		Car3Tatto3.SetActive(false);
		Car4Tatto3.SetActive(false);
		Car1Tatto4.SetActive(false);
		Car2Tatto4.SetActive(false);
		Car3Tatto4.SetActive(false);
		Car4Tatto4.SetActive(false);
		Car1Tatto5.SetActive(true);
		Car2Tatto5.SetActive(true);
		Car3Tatto5.SetActive(true);
		Car4Tatto5.SetActive(true);
		Wheel_B.SetActive(true);
		TattoPannel.SetActive(false);
	}

	/// <summary>
	/// Wheel options use Effect3 and the wheel grid, reveal Door_B and close WheelPannel. Wheel1
	/// leaves Car1Wheel1 to Car4Wheel1 on.
	/// </summary>
	public void Wheel1()
	{
		Effect3.SetActive(true);
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		Car1Wheel1.SetActive(true);
		Car2Wheel1.SetActive(true);
		Car3Wheel1.SetActive(true);
		Car4Wheel1.SetActive(true);
		Car1Wheel2.SetActive(false);
		Car2Wheel2.SetActive(false);
		Car3Wheel2.SetActive(false);
		Car4Wheel2.SetActive(false);
		Car1Wheel3.SetActive(false);
		Car2Wheel3.SetActive(false);
		Car3Wheel3.SetActive(false);
		Car4Wheel3.SetActive(false);
		Car1Wheel4.SetActive(false);
		Car2Wheel4.SetActive(false);
		Car3Wheel4.SetActive(false);
		Car4Wheel4.SetActive(false);
		Car1Wheel5.SetActive(false);
		Car2Wheel5.SetActive(false);
		Car3Wheel5.SetActive(false);
		Car4Wheel5.SetActive(false);
		Door_B.SetActive(true);
		WheelPannel.SetActive(false);
	}

	/// <summary>
	/// Leaves the Wheel2 column on and the other sixteen wheel objects off.
	/// </summary>
	public void Wheel2()
	{
		Effect3.SetActive(true);
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		Car1Wheel1.SetActive(false);
		Car2Wheel1.SetActive(false);
		Car3Wheel1.SetActive(false);
		Car4Wheel1.SetActive(false);
		Car1Wheel2.SetActive(true);
		Car2Wheel2.SetActive(true);
		Car3Wheel2.SetActive(true);
		Car4Wheel2.SetActive(true);
		Car1Wheel3.SetActive(false);
		Car2Wheel3.SetActive(false);
		Car3Wheel3.SetActive(false);
		Car4Wheel3.SetActive(false);
		Car1Wheel4.SetActive(false);
		Car2Wheel4.SetActive(false);
		Car3Wheel4.SetActive(false);
		Car4Wheel4.SetActive(false);
		Car1Wheel5.SetActive(false);
		Car2Wheel5.SetActive(false);
		Car3Wheel5.SetActive(false);
		Car4Wheel5.SetActive(false);
		Door_B.SetActive(true);
		WheelPannel.SetActive(false);
	}

	/// <summary>
	/// Leaves the Wheel3 column on, whichever wheel was shown before.
	/// </summary>
	public void Wheel3()
	{
		Effect3.SetActive(true);
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		Car1Wheel1.SetActive(false);
		Car2Wheel1.SetActive(false);
		Car3Wheel1.SetActive(false);
		Car4Wheel1.SetActive(false);
		Car1Wheel2.SetActive(false);
		Car2Wheel2.SetActive(false);
		Car3Wheel2.SetActive(false);
		Car4Wheel2.SetActive(false);
		Car1Wheel3.SetActive(true);
		Car2Wheel3.SetActive(true);
		Car3Wheel3.SetActive(true);
		Car4Wheel3.SetActive(true);
		Car1Wheel4.SetActive(false);
		Car2Wheel4.SetActive(false);
		Car3Wheel4.SetActive(false);
		Car4Wheel4.SetActive(false);
		Car1Wheel5.SetActive(false);
		Car2Wheel5.SetActive(false);
		Car3Wheel5.SetActive(false);
		Car4Wheel5.SetActive(false);
		Door_B.SetActive(true);
		WheelPannel.SetActive(false);
	}

	/// <summary>
	/// Leaves the Wheel4 column on, then reveals Door_B.
	/// </summary>
	public void Wheel4()
	{
		Effect3.SetActive(true);
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		Car1Wheel1.SetActive(false);
		Car2Wheel1.SetActive(false);
		Car3Wheel1.SetActive(false);
		Car4Wheel1.SetActive(false);
		Car1Wheel2.SetActive(false);
		Car2Wheel2.SetActive(false);
		Car3Wheel2.SetActive(false);
		Car4Wheel2.SetActive(false);
		Car1Wheel3.SetActive(false);
		Car2Wheel3.SetActive(false);
		Car3Wheel3.SetActive(false);
		Car4Wheel3.SetActive(false);
		Car1Wheel4.SetActive(true);
		Car2Wheel4.SetActive(true);
		Car3Wheel4.SetActive(true);
		Car4Wheel4.SetActive(true);
		Car1Wheel5.SetActive(false);
		Car2Wheel5.SetActive(false);
		Car3Wheel5.SetActive(false);
		Car4Wheel5.SetActive(false);
		Door_B.SetActive(true);
		WheelPannel.SetActive(false);
	}

	/// <summary>
	/// Leaves the Wheel5 column on and closes the wheel panel.
	/// </summary>
	public void Wheel5()
	{
		Effect3.SetActive(true);
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		Car1Wheel1.SetActive(false);
		Car2Wheel1.SetActive(false);
		Car3Wheel1.SetActive(false);
		Car4Wheel1.SetActive(false);
		Car1Wheel2.SetActive(false);
		Car2Wheel2.SetActive(false);
		Car3Wheel2.SetActive(false);
		Car4Wheel2.SetActive(false);
		Car1Wheel3.SetActive(false);
		Car2Wheel3.SetActive(false);
		Car3Wheel3.SetActive(false);
		Car4Wheel3.SetActive(false);
		Car1Wheel4.SetActive(false);
		Car2Wheel4.SetActive(false);
		Car3Wheel4.SetActive(false);
		Car4Wheel4.SetActive(false);
		Car1Wheel5.SetActive(true);
		Car2Wheel5.SetActive(true);
		Car3Wheel5.SetActive(true);
		Car4Wheel5.SetActive(true);
		Door_B.SetActive(true);
		WheelPannel.SetActive(false);
	}

	/// <summary>
	/// Door options use Effect4 and the door grid, reveal Spoiler_B and close DoorPannel. Door1
	/// leaves Car1Door1 to Car4Door1 on.
	/// </summary>
	public void Door1()
	{
		Effect4.SetActive(true);
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		Car1Door1.SetActive(true);
		Car2Door1.SetActive(true);
		Car3Door1.SetActive(true);
		Car4Door1.SetActive(true);
		Car1Door2.SetActive(false);
		Car2Door2.SetActive(false);
		Car3Door2.SetActive(false);
		Car4Door2.SetActive(false);
		Car1Door3.SetActive(false);
		Car2Door3.SetActive(false);
		Car3Door3.SetActive(false);
		Car4Door3.SetActive(false);
		Car1Door4.SetActive(false);
		Car2Door4.SetActive(false);
		Car3Door4.SetActive(false);
		Car4Door4.SetActive(false);
		Car1Door5.SetActive(false);
		Car2Door5.SetActive(false);
		Car3Door5.SetActive(false);
		Car4Door5.SetActive(false);
		Spoiler_B.SetActive(true);
		DoorPannel.SetActive(false);
	}

	/// <summary>
	/// Leaves the Door2 column on and the other sixteen door objects off.
	/// </summary>
	public void Door2()
	{
		Effect4.SetActive(true);
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		Car1Door1.SetActive(false);
		Car2Door1.SetActive(false);
		Car3Door1.SetActive(false);
		Car4Door1.SetActive(false);
		Car1Door2.SetActive(true);
		Car2Door2.SetActive(true);
		Car3Door2.SetActive(true);
		Car4Door2.SetActive(true);
		Car1Door3.SetActive(false);
		Car2Door3.SetActive(false);
		Car3Door3.SetActive(false);
		Car4Door3.SetActive(false);
		Car1Door4.SetActive(false);
		Car2Door4.SetActive(false);
		Car3Door4.SetActive(false);
		Car4Door4.SetActive(false);
		Car1Door5.SetActive(false);
		Car2Door5.SetActive(false);
		Car3Door5.SetActive(false);
		Car4Door5.SetActive(false);
		Spoiler_B.SetActive(true);
		DoorPannel.SetActive(false);
	}

	/// <summary>
	/// Leaves the Door3 column on, whichever door was shown before.
	/// </summary>
	public void Door3()
	{
		Effect4.SetActive(true);
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		Car1Door1.SetActive(false);
		Car2Door1.SetActive(false);
		Car3Door1.SetActive(false);
		Car4Door1.SetActive(false);
		Car1Door2.SetActive(false);
		Car2Door2.SetActive(false);
		Car3Door2.SetActive(false);
		Car4Door2.SetActive(false);
		Car1Door3.SetActive(true);
		Car2Door3.SetActive(true);
		Car3Door3.SetActive(true);
		Car4Door3.SetActive(true);
		Car1Door4.SetActive(false);
		Car2Door4.SetActive(false);
		Car3Door4.SetActive(false);
		Car4Door4.SetActive(false);
		Car1Door5.SetActive(false);
		Car2Door5.SetActive(false);
		Car3Door5.SetActive(false);
		Car4Door5.SetActive(false);
		Spoiler_B.SetActive(true);
		DoorPannel.SetActive(false);
	}

	/// <summary>
	/// Leaves the Door4 column on, then reveals Spoiler_B.
	/// </summary>
	public void Door4()
	{
		Effect4.SetActive(true);
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		Car1Door1.SetActive(false);
		Car2Door1.SetActive(false);
		Car3Door1.SetActive(false);
		Car4Door1.SetActive(false);
		Car1Door2.SetActive(false);
		Car2Door2.SetActive(false);
		Car3Door2.SetActive(false);
		Car4Door2.SetActive(false);
		Car1Door3.SetActive(false);
		Car2Door3.SetActive(false);
		Car3Door3.SetActive(false);
		Car4Door3.SetActive(false);
		Car1Door4.SetActive(true);
		Car2Door4.SetActive(true);
		Car3Door4.SetActive(true);
		Car4Door4.SetActive(true);
		Car1Door5.SetActive(false);
		Car2Door5.SetActive(false);
		Car3Door5.SetActive(false);
		Car4Door5.SetActive(false);
		Spoiler_B.SetActive(true);
		DoorPannel.SetActive(false);
	}

	/// <summary>
	/// Leaves the Door5 column on and closes the door panel.
	/// </summary>
	public void Door5()
	{
		Effect4.SetActive(true);
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		Car1Door1.SetActive(false);
		Car2Door1.SetActive(false);
		Car3Door1.SetActive(false);
		Car4Door1.SetActive(false);
		Car1Door2.SetActive(false);
		Car2Door2.SetActive(false);
		Car3Door2.SetActive(false);
		Car4Door2.SetActive(false);
		Car1Door3.SetActive(false);
		Car2Door3.SetActive(false);
		Car3Door3.SetActive(false);
		Car4Door3.SetActive(false);
		Car1Door4.SetActive(false);
		Car2Door4.SetActive(false);
		Car3Door4.SetActive(false);
		Car4Door4.SetActive(false);
		Car1Door5.SetActive(true);
		Car2Door5.SetActive(true);
		Car3Door5.SetActive(true);
		Car4Door5.SetActive(true);
		Spoiler_B.SetActive(true);
		DoorPannel.SetActive(false);
	}

	/// <summary>
	/// Spoiler picks use Effect5, also turn on Score and reveal Done_B. Each SpoilerN sets forty
	/// objects; for example, Spoiler4 turns on Car1Spoiler4 to Car4Spoiler4 and turns off the
	/// thirty-six others.
	/// </summary>
	public void Spoiler1()
	{
		Effect5.SetActive(true);
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		// Score is turned on by every spoiler pick, so changing the spoiler again leaves it
		// visible.
		Score.SetActive(true);
		Car1Spoiler1.SetActive(true);
		Car2Spoiler1.SetActive(true);
		Car3Spoiler1.SetActive(true);
		Car4Spoiler1.SetActive(true);
		Car1Spoiler2.SetActive(false);
		Car2Spoiler2.SetActive(false);
		Car3Spoiler2.SetActive(false);
		Car4Spoiler2.SetActive(false);
		Car1Spoiler3.SetActive(false);
		Car2Spoiler3.SetActive(false);
		Car3Spoiler3.SetActive(false);
		Car4Spoiler3.SetActive(false);
		Car1Spoiler4.SetActive(false);
		Car2Spoiler4.SetActive(false);
		Car3Spoiler4.SetActive(false);
		Car4Spoiler4.SetActive(false);
		Car1Spoiler5.SetActive(false);
		Car2Spoiler5.SetActive(false);
		Car3Spoiler5.SetActive(false);
		Car4Spoiler5.SetActive(false);
		Car1Spoiler6.SetActive(false);
		Car2Spoiler6.SetActive(false);
		Car3Spoiler6.SetActive(false);
		Car4Spoiler6.SetActive(false);
		Car1Spoiler7.SetActive(false);
		Car2Spoiler7.SetActive(false);
		Car3Spoiler7.SetActive(false);
		Car4Spoiler7.SetActive(false);
		Car1Spoiler8.SetActive(false);
		Car2Spoiler8.SetActive(false);
		Car3Spoiler8.SetActive(false);
		Car4Spoiler8.SetActive(false);
		Car1Spoiler9.SetActive(false);
		Car2Spoiler9.SetActive(false);
		Car3Spoiler9.SetActive(false);
		Car4Spoiler9.SetActive(false);
		Car1Spoiler10.SetActive(false);
		Car2Spoiler10.SetActive(false);
		Car3Spoiler10.SetActive(false);
		Car4Spoiler10.SetActive(false);
		// Done_B becomes visible only through one of the spoiler methods, so finishing is possible
		// only after a spoiler has been chosen.
		Done_B.SetActive(true);
		SpoilerPannel.SetActive(false);
	}

	/// <summary>
	/// Leaves the Spoiler2 column on and the other thirty-six spoiler objects off.
	/// </summary>
	public void Spoiler2()
	{
		Effect5.SetActive(true);
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		Score.SetActive(true);
		Car1Spoiler1.SetActive(false);
		Car2Spoiler1.SetActive(false);
		Car3Spoiler1.SetActive(false);
		Car4Spoiler1.SetActive(false);
		Car1Spoiler2.SetActive(true);
		Car2Spoiler2.SetActive(true);
		Car3Spoiler2.SetActive(true);
		Car4Spoiler2.SetActive(true);
		Car1Spoiler3.SetActive(false);
		Car2Spoiler3.SetActive(false);
		Car3Spoiler3.SetActive(false);
		Car4Spoiler3.SetActive(false);
		Car1Spoiler4.SetActive(false);
		Car2Spoiler4.SetActive(false);
		Car3Spoiler4.SetActive(false);
		Car4Spoiler4.SetActive(false);
		Car1Spoiler5.SetActive(false);
		Car2Spoiler5.SetActive(false);
		Car3Spoiler5.SetActive(false);
		Car4Spoiler5.SetActive(false);
		Car1Spoiler6.SetActive(false);
		Car2Spoiler6.SetActive(false);
		Car3Spoiler6.SetActive(false);
		Car4Spoiler6.SetActive(false);
		Car1Spoiler7.SetActive(false);
		Car2Spoiler7.SetActive(false);
		Car3Spoiler7.SetActive(false);
		Car4Spoiler7.SetActive(false);
		Car1Spoiler8.SetActive(false);
		Car2Spoiler8.SetActive(false);
		Car3Spoiler8.SetActive(false);
		Car4Spoiler8.SetActive(false);
		Car1Spoiler9.SetActive(false);
		Car2Spoiler9.SetActive(false);
		Car3Spoiler9.SetActive(false);
		Car4Spoiler9.SetActive(false);
		Car1Spoiler10.SetActive(false);
		Car2Spoiler10.SetActive(false);
		Car3Spoiler10.SetActive(false);
		Car4Spoiler10.SetActive(false);
		Done_B.SetActive(true);
		SpoilerPannel.SetActive(false);
	}

	/// <summary>
	/// Leaves the Spoiler3 column on, whichever spoiler was shown before.
	/// </summary>
	public void Spoiler3()
	{
		Effect5.SetActive(true);
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		Score.SetActive(true);
		Car1Spoiler1.SetActive(false);
		Car2Spoiler1.SetActive(false);
		Car3Spoiler1.SetActive(false);
		Car4Spoiler1.SetActive(false);
		Car1Spoiler2.SetActive(false);
		Car2Spoiler2.SetActive(false);
		Car3Spoiler2.SetActive(false);
		Car4Spoiler2.SetActive(false);
		Car1Spoiler3.SetActive(true);
		Car2Spoiler3.SetActive(true);
		Car3Spoiler3.SetActive(true);
		Car4Spoiler3.SetActive(true);
		Car1Spoiler4.SetActive(false);
		Car2Spoiler4.SetActive(false);
		Car3Spoiler4.SetActive(false);
		Car4Spoiler4.SetActive(false);
		Car1Spoiler5.SetActive(false);
		Car2Spoiler5.SetActive(false);
		Car3Spoiler5.SetActive(false);
		Car4Spoiler5.SetActive(false);
		Car1Spoiler6.SetActive(false);
		Car2Spoiler6.SetActive(false);
		Car3Spoiler6.SetActive(false);
		Car4Spoiler6.SetActive(false);
		Car1Spoiler7.SetActive(false);
		Car2Spoiler7.SetActive(false);
		Car3Spoiler7.SetActive(false);
		Car4Spoiler7.SetActive(false);
		Car1Spoiler8.SetActive(false);
		Car2Spoiler8.SetActive(false);
		Car3Spoiler8.SetActive(false);
		Car4Spoiler8.SetActive(false);
		Car1Spoiler9.SetActive(false);
		Car2Spoiler9.SetActive(false);
		Car3Spoiler9.SetActive(false);
		Car4Spoiler9.SetActive(false);
		Car1Spoiler10.SetActive(false);
		Car2Spoiler10.SetActive(false);
		Car3Spoiler10.SetActive(false);
		Car4Spoiler10.SetActive(false);
		Done_B.SetActive(true);
		SpoilerPannel.SetActive(false);
	}

	/// <summary>
	/// Leaves the Spoiler4 column on, then shows Score and reveals Done_B.
	/// </summary>
	public void Spoiler4()
	{
		Effect5.SetActive(true);
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		Score.SetActive(true);
		Car1Spoiler1.SetActive(false);
		Car2Spoiler1.SetActive(false);
		Car3Spoiler1.SetActive(false);
		Car4Spoiler1.SetActive(false);
		Car1Spoiler2.SetActive(false);
		Car2Spoiler2.SetActive(false);
		Car3Spoiler2.SetActive(false);
		Car4Spoiler2.SetActive(false);
		Car1Spoiler3.SetActive(false);
		Car2Spoiler3.SetActive(false);
		Car3Spoiler3.SetActive(false);
		Car4Spoiler3.SetActive(false);
		Car1Spoiler4.SetActive(true);
		Car2Spoiler4.SetActive(true);
		Car3Spoiler4.SetActive(true);
		Car4Spoiler4.SetActive(true);
		Car1Spoiler5.SetActive(false);
		Car2Spoiler5.SetActive(false);
		Car3Spoiler5.SetActive(false);
		Car4Spoiler5.SetActive(false);
		Car1Spoiler6.SetActive(false);
		Car2Spoiler6.SetActive(false);
		Car3Spoiler6.SetActive(false);
		Car4Spoiler6.SetActive(false);
		Car1Spoiler7.SetActive(false);
		Car2Spoiler7.SetActive(false);
		Car3Spoiler7.SetActive(false);
		Car4Spoiler7.SetActive(false);
		Car1Spoiler8.SetActive(false);
		Car2Spoiler8.SetActive(false);
		Car3Spoiler8.SetActive(false);
		Car4Spoiler8.SetActive(false);
		Car1Spoiler9.SetActive(false);
		Car2Spoiler9.SetActive(false);
		Car3Spoiler9.SetActive(false);
		Car4Spoiler9.SetActive(false);
		Car1Spoiler10.SetActive(false);
		Car2Spoiler10.SetActive(false);
		Car3Spoiler10.SetActive(false);
		Car4Spoiler10.SetActive(false);
		Done_B.SetActive(true);
		SpoilerPannel.SetActive(false);
	}

	/// <summary>
	/// Leaves the Spoiler5 column on and closes the spoiler panel.
	/// </summary>
	public void Spoiler5()
	{
		Effect5.SetActive(true);
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		Score.SetActive(true);
		Car1Spoiler1.SetActive(false);
		Car2Spoiler1.SetActive(false);
		Car3Spoiler1.SetActive(false);
		Car4Spoiler1.SetActive(false);
		Car1Spoiler2.SetActive(false);
		Car2Spoiler2.SetActive(false);
		Car3Spoiler2.SetActive(false);
		Car4Spoiler2.SetActive(false);
		Car1Spoiler3.SetActive(false);
		Car2Spoiler3.SetActive(false);
		Car3Spoiler3.SetActive(false);
		Car4Spoiler3.SetActive(false);
		Car1Spoiler4.SetActive(false);
		Car2Spoiler4.SetActive(false);
		Car3Spoiler4.SetActive(false);
		Car4Spoiler4.SetActive(false);
		Car1Spoiler5.SetActive(true);
		Car2Spoiler5.SetActive(true);
		Car3Spoiler5.SetActive(true);
		Car4Spoiler5.SetActive(true);
		Car1Spoiler6.SetActive(false);
		Car2Spoiler6.SetActive(false);
		Car3Spoiler6.SetActive(false);
		Car4Spoiler6.SetActive(false);
		Car1Spoiler7.SetActive(false);
		Car2Spoiler7.SetActive(false);
		Car3Spoiler7.SetActive(false);
		Car4Spoiler7.SetActive(false);
		Car1Spoiler8.SetActive(false);
		Car2Spoiler8.SetActive(false);
		Car3Spoiler8.SetActive(false);
		Car4Spoiler8.SetActive(false);
		Car1Spoiler9.SetActive(false);
		Car2Spoiler9.SetActive(false);
		Car3Spoiler9.SetActive(false);
		Car4Spoiler9.SetActive(false);
		Car1Spoiler10.SetActive(false);
		Car2Spoiler10.SetActive(false);
		Car3Spoiler10.SetActive(false);
		Car4Spoiler10.SetActive(false);
		Done_B.SetActive(true);
		SpoilerPannel.SetActive(false);
	}

	/// <summary>
	/// Leaves the Spoiler6 column on and the other thirty-six off.
	/// </summary>
	public void Spoiler6()
	{
		Effect5.SetActive(true);
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		Score.SetActive(true);
		Car1Spoiler1.SetActive(false);
		Car2Spoiler1.SetActive(false);
		Car3Spoiler1.SetActive(false);
		Car4Spoiler1.SetActive(false);
		Car1Spoiler2.SetActive(false);
		Car2Spoiler2.SetActive(false);
		Car3Spoiler2.SetActive(false);
		Car4Spoiler2.SetActive(false);
		Car1Spoiler3.SetActive(false);
		Car2Spoiler3.SetActive(false);
		Car3Spoiler3.SetActive(false);
		Car4Spoiler3.SetActive(false);
		Car1Spoiler4.SetActive(false);
		Car2Spoiler4.SetActive(false);
		Car3Spoiler4.SetActive(false);
		Car4Spoiler4.SetActive(false);
		Car1Spoiler5.SetActive(false);
		Car2Spoiler5.SetActive(false);
		Car3Spoiler5.SetActive(false);
		Car4Spoiler5.SetActive(false);
		Car1Spoiler6.SetActive(true);
		Car2Spoiler6.SetActive(true);
		Car3Spoiler6.SetActive(true);
		Car4Spoiler6.SetActive(true);
		Car1Spoiler7.SetActive(false);
		Car2Spoiler7.SetActive(false);
		Car3Spoiler7.SetActive(false);
		Car4Spoiler7.SetActive(false);
		Car1Spoiler8.SetActive(false);
		Car2Spoiler8.SetActive(false);
		Car3Spoiler8.SetActive(false);
		Car4Spoiler8.SetActive(false);
		Car1Spoiler9.SetActive(false);
		Car2Spoiler9.SetActive(false);
		Car3Spoiler9.SetActive(false);
		Car4Spoiler9.SetActive(false);
		Car1Spoiler10.SetActive(false);
		Car2Spoiler10.SetActive(false);
		Car3Spoiler10.SetActive(false);
		Car4Spoiler10.SetActive(false);
		Done_B.SetActive(true);
		SpoilerPannel.SetActive(false);
	}

	/// <summary>
	/// Leaves the Spoiler7 column on; the effect, Score and Done_B are set as in every spoiler
	/// pick.
	/// </summary>
	public void Spoiler7()
	{
		Effect5.SetActive(true);
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		Score.SetActive(true);
		Car1Spoiler1.SetActive(false);
		Car2Spoiler1.SetActive(false);
		Car3Spoiler1.SetActive(false);
		Car4Spoiler1.SetActive(false);
		Car1Spoiler2.SetActive(false);
		Car2Spoiler2.SetActive(false);
		Car3Spoiler2.SetActive(false);
		Car4Spoiler2.SetActive(false);
		Car1Spoiler3.SetActive(false);
		Car2Spoiler3.SetActive(false);
		Car3Spoiler3.SetActive(false);
		Car4Spoiler3.SetActive(false);
		Car1Spoiler4.SetActive(false);
		Car2Spoiler4.SetActive(false);
		Car3Spoiler4.SetActive(false);
		Car4Spoiler4.SetActive(false);
		Car1Spoiler5.SetActive(false);
		Car2Spoiler5.SetActive(false);
		Car3Spoiler5.SetActive(false);
		Car4Spoiler5.SetActive(false);
		Car1Spoiler6.SetActive(false);
		Car2Spoiler6.SetActive(false);
		Car3Spoiler6.SetActive(false);
		Car4Spoiler6.SetActive(false);
		Car1Spoiler7.SetActive(true);
		Car2Spoiler7.SetActive(true);
		Car3Spoiler7.SetActive(true);
		Car4Spoiler7.SetActive(true);
		Car1Spoiler8.SetActive(false);
		Car2Spoiler8.SetActive(false);
		Car3Spoiler8.SetActive(false);
		Car4Spoiler8.SetActive(false);
		Car1Spoiler9.SetActive(false);
		Car2Spoiler9.SetActive(false);
		Car3Spoiler9.SetActive(false);
		Car4Spoiler9.SetActive(false);
		Car1Spoiler10.SetActive(false);
		Car2Spoiler10.SetActive(false);
		Car3Spoiler10.SetActive(false);
		Car4Spoiler10.SetActive(false);
		Done_B.SetActive(true);
		SpoilerPannel.SetActive(false);
	}

	/// <summary>
	/// Leaves the Spoiler8 column on and the other spoiler objects off.
	/// </summary>
	public void Spoiler8()
	{
		Effect5.SetActive(true);
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		Score.SetActive(true);
		Car1Spoiler1.SetActive(false);
		Car2Spoiler1.SetActive(false);
		Car3Spoiler1.SetActive(false);
		Car4Spoiler1.SetActive(false);
		Car1Spoiler2.SetActive(false);
		Car2Spoiler2.SetActive(false);
		Car3Spoiler2.SetActive(false);
		Car4Spoiler2.SetActive(false);
		Car1Spoiler3.SetActive(false);
		Car2Spoiler3.SetActive(false);
		Car3Spoiler3.SetActive(false);
		Car4Spoiler3.SetActive(false);
		Car1Spoiler4.SetActive(false);
		Car2Spoiler4.SetActive(false);
		Car3Spoiler4.SetActive(false);
		Car4Spoiler4.SetActive(false);
		Car1Spoiler5.SetActive(false);
		Car2Spoiler5.SetActive(false);
		Car3Spoiler5.SetActive(false);
		Car4Spoiler5.SetActive(false);
		Car1Spoiler6.SetActive(false);
		Car2Spoiler6.SetActive(false);
		Car3Spoiler6.SetActive(false);
		Car4Spoiler6.SetActive(false);
		Car1Spoiler7.SetActive(false);
		Car2Spoiler7.SetActive(false);
		Car3Spoiler7.SetActive(false);
		Car4Spoiler7.SetActive(false);
		Car1Spoiler8.SetActive(true);
		Car2Spoiler8.SetActive(true);
		Car3Spoiler8.SetActive(true);
		Car4Spoiler8.SetActive(true);
		Car1Spoiler9.SetActive(false);
		Car2Spoiler9.SetActive(false);
		Car3Spoiler9.SetActive(false);
		Car4Spoiler9.SetActive(false);
		Car1Spoiler10.SetActive(false);
		Car2Spoiler10.SetActive(false);
		Car3Spoiler10.SetActive(false);
		Car4Spoiler10.SetActive(false);
		Done_B.SetActive(true);
		SpoilerPannel.SetActive(false);
	}

	/// <summary>
	/// Leaves the Spoiler9 column on, then reveals Done_B.
	/// </summary>
	public void Spoiler9()
	{
		Effect5.SetActive(true);
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		Score.SetActive(true);
		Car1Spoiler1.SetActive(false);
		Car2Spoiler1.SetActive(false);
		Car3Spoiler1.SetActive(false);
		Car4Spoiler1.SetActive(false);
		Car1Spoiler2.SetActive(false);
		Car2Spoiler2.SetActive(false);
		Car3Spoiler2.SetActive(false);
		Car4Spoiler2.SetActive(false);
		Car1Spoiler3.SetActive(false);
		Car2Spoiler3.SetActive(false);
		Car3Spoiler3.SetActive(false);
		Car4Spoiler3.SetActive(false);
		Car1Spoiler4.SetActive(false);
		Car2Spoiler4.SetActive(false);
		Car3Spoiler4.SetActive(false);
		Car4Spoiler4.SetActive(false);
		Car1Spoiler5.SetActive(false);
		Car2Spoiler5.SetActive(false);
		Car3Spoiler5.SetActive(false);
		Car4Spoiler5.SetActive(false);
		Car1Spoiler6.SetActive(false);
		Car2Spoiler6.SetActive(false);
		Car3Spoiler6.SetActive(false);
		Car4Spoiler6.SetActive(false);
		Car1Spoiler7.SetActive(false);
		Car2Spoiler7.SetActive(false);
		Car3Spoiler7.SetActive(false);
		Car4Spoiler7.SetActive(false);
		Car1Spoiler8.SetActive(false);
		Car2Spoiler8.SetActive(false);
		Car3Spoiler8.SetActive(false);
		Car4Spoiler8.SetActive(false);
		Car1Spoiler9.SetActive(true);
		Car2Spoiler9.SetActive(true);
		Car3Spoiler9.SetActive(true);
		Car4Spoiler9.SetActive(true);
		Car1Spoiler10.SetActive(false);
		Car2Spoiler10.SetActive(false);
		Car3Spoiler10.SetActive(false);
		Car4Spoiler10.SetActive(false);
		Done_B.SetActive(true);
		SpoilerPannel.SetActive(false);
	}

	/// <summary>
	/// Leaves the Spoiler10 column, the last of the ten, on and all thirty-six other spoiler
	/// objects off.
	/// </summary>
	public void Spoiler10()
	{
		Effect5.SetActive(true);
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		Score.SetActive(true);
		Car1Spoiler1.SetActive(false);
		Car2Spoiler1.SetActive(false);
		Car3Spoiler1.SetActive(false);
		Car4Spoiler1.SetActive(false);
		Car1Spoiler2.SetActive(false);
		Car2Spoiler2.SetActive(false);
		Car3Spoiler2.SetActive(false);
		Car4Spoiler2.SetActive(false);
		Car1Spoiler3.SetActive(false);
		Car2Spoiler3.SetActive(false);
		Car3Spoiler3.SetActive(false);
		Car4Spoiler3.SetActive(false);
		Car1Spoiler4.SetActive(false);
		Car2Spoiler4.SetActive(false);
		Car3Spoiler4.SetActive(false);
		Car4Spoiler4.SetActive(false);
		Car1Spoiler5.SetActive(false);
		Car2Spoiler5.SetActive(false);
		Car3Spoiler5.SetActive(false);
		Car4Spoiler5.SetActive(false);
		Car1Spoiler6.SetActive(false);
		Car2Spoiler6.SetActive(false);
		Car3Spoiler6.SetActive(false);
		Car4Spoiler6.SetActive(false);
		Car1Spoiler7.SetActive(false);
		Car2Spoiler7.SetActive(false);
		Car3Spoiler7.SetActive(false);
		Car4Spoiler7.SetActive(false);
		Car1Spoiler8.SetActive(false);
		Car2Spoiler8.SetActive(false);
		Car3Spoiler8.SetActive(false);
		Car4Spoiler8.SetActive(false);
		Car1Spoiler9.SetActive(false);
		Car2Spoiler9.SetActive(false);
		Car3Spoiler9.SetActive(false);
		Car4Spoiler9.SetActive(false);
		Car1Spoiler10.SetActive(true);
		Car2Spoiler10.SetActive(true);
		Car3Spoiler10.SetActive(true);
		Car4Spoiler10.SetActive(true);
		Done_B.SetActive(true);
		SpoilerPannel.SetActive(false);
	}

	private void Update()
	{
	}
}
