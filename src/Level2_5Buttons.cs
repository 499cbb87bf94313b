/*
 * Runs the level 2 tuning screen by turning scene objects on and off, then leaves the level
 * through a delayed scene load. The five category methods each open one option panel and close the
 * other four. Picking an option shows that variant on all four car objects, hides the other
 * variants of that part, closes the panel and reveals the next category button, in the order
 * paint, tatto, wheel, door, spoiler, then Done. Done stores progress in PlayerPrefs, sends an
 * analytics event and shows the end screen. Next clears static flags held by other level classes
 * and loads SelectLevel two seconds later.
 */
using UnityEngine;
using UnityEngine.Analytics;
using System.Collections.Generic;
using admob;
using UnityEngine.SceneManagement;

/// <summary>
/// Every reference here is assigned in the inspector and used without null checks. An unassigned
/// slot throws at the first SetActive call on it, and the SetActive calls after it in that method
/// do not run.
/// </summary>
public class Level2_5Buttons : MonoBehaviour
{
    /// <summary>
    /// Next activates this at once, so it covers the screen during the two-second wait before the
    /// scene changes.
    /// </summary>
    public GameObject Loading;

    /// <summary>
    /// PlayClipAtPoint plays the clip from a temporary audio object at this object's position, so
    /// the sound is not cut off if this object is disabled.
    /// </summary>
    public AudioClip Click;

    /// <summary>
    /// Effect1 to Effect5 go with the paint, tatto, wheel, door and spoiler options, in that order.
    /// This class only ever activates them and never turns them off.
    /// </summary>
    public GameObject Effect1;
    public GameObject Effect2;
    public GameObject Effect3;
    public GameObject Effect4;
    public GameObject Effect5;

    /// <summary>
    /// Any spoiler pick activates Score, and that pick is the last step before Done.
    /// </summary>
    public GameObject Score;
    /// <summary>
    /// Only Done touches these two: it hides Paint2B and shows EndLevel2.
    /// </summary>
    public GameObject Paint2B;
    public GameObject EndLevel2;

    /// <summary>
    /// These category buttons unlock in sequence. A paint pick activates Tatto_B, a tatto pick
    /// Wheel_B, a wheel pick Door_B and a door pick Spoiler_B.
    /// </summary>
    public GameObject Tatto_B;
    public GameObject Wheel_B;
    public GameObject Door_B;
    public GameObject Spoiler_B;

    /// <summary>
    /// A spoiler pick reveals Done_B, and Done hides it again. Pause, ScoreB and Back are hidden
    /// only by Done.
    /// </summary>
    public GameObject Done_B;
    public GameObject Pause;
    public GameObject ScoreB;
    public GameObject Back;

    /// <summary>
    /// A category method switches on its green marker, and nothing here switches it off, so the
    /// marker stays lit once that category has been opened.
    /// </summary>
    public GameObject PaintGreen, TattoGreen, WheelGreen, DoorGreen, SpoilerGreen;
    /// <summary>
    /// Each category method leaves only its own panel active among these five. Each option pick
    /// closes the panel it belongs to.
    /// </summary>
    public GameObject PaintPannel, TattoPannel, WheelPannel, DoorPannel, SpoilerPannel;

    /// <summary>
    /// The grids are named CarNPartM, where N selects one of four car objects and M the variant.
    /// Every option method for a part writes the whole grid, so afterwards exactly one M is active
    /// and it is the same M on all four cars.
    /// </summary>
    public GameObject Car1Paint1, Car1Paint2, Car1Paint3, Car1Paint4, Car1Paint5;
    public GameObject Car2Paint1, Car2Paint2, Car2Paint3, Car2Paint4, Car2Paint5;
    public GameObject Car3Paint1, Car3Paint2, Car3Paint3, Car3Paint4, Car3Paint5;
    public GameObject Car4Paint1, Car4Paint2, Car4Paint3, Car4Paint4, Car4Paint5;

    public GameObject Car1Tatto1, Car1Tatto2, Car1Tatto3, Car1Tatto4, Car1Tatto5;
    public GameObject Car2Tatto1, Car2Tatto2, Car2Tatto3, Car2Tatto4, Car2Tatto5;
    public GameObject Car3Tatto1, Car3Tatto2, Car3Tatto3, Car3Tatto4, Car3Tatto5;
    public GameObject Car4Tatto1, Car4Tatto2, Car4Tatto3, Car4Tatto4, Car4Tatto5;

    public GameObject Car1Wheel1, Car1Wheel2, Car1Wheel3, Car1Wheel4, Car1Wheel5;
    public GameObject Car2Wheel1, Car2Wheel2, Car2Wheel3, Car2Wheel4, Car2Wheel5;
    public GameObject Car3Wheel1, Car3Wheel2, Car3Wheel3, Car3Wheel4, Car3Wheel5;
    public GameObject Car4Wheel1, Car4Wheel2, Car4Wheel3, Car4Wheel4, Car4Wheel5;

    public GameObject Car1Door1, Car1Door2, Car1Door3, Car1Door4, Car1Door5;
    public GameObject Car2Door1, Car2Door2, Car2Door3, Car2Door4, Car2Door5;
    public GameObject Car3Door1, Car3Door2, Car3Door3, Car3Door4, Car3Door5;
    public GameObject Car4Door1, Car4Door2, Car4Door3, Car4Door4, Car4Door5;

    /// <summary>
    /// Spoilers have ten variants where the other parts have five, so each spoiler method sets
    /// forty objects instead of twenty.
    /// </summary>
    public GameObject Car1Spoiler1, Car1Spoiler2, Car1Spoiler3, Car1Spoiler4, Car1Spoiler5, Car1Spoiler6, Car1Spoiler7, Car1Spoiler8, Car1Spoiler9, Car1Spoiler10;
    public GameObject Car2Spoiler1, Car2Spoiler2, Car2Spoiler3, Car2Spoiler4, Car2Spoiler5, Car2Spoiler6, Car2Spoiler7, Car2Spoiler8, Car2Spoiler9, Car2Spoiler10;
    public GameObject Car3Spoiler1, Car3Spoiler2, Car3Spoiler3, Car3Spoiler4, Car3Spoiler5, Car3Spoiler6, Car3Spoiler7, Car3Spoiler8, Car3Spoiler9, Car3Spoiler10;
    public GameObject Car4Spoiler1, Car4Spoiler2, Car4Spoiler3, Car4Spoiler4, Car4Spoiler5, Car4Spoiler6, Car4Spoiler7, Car4Spoiler8, Car4Spoiler9, Car4Spoiler10;

    bool once;
    /// <summary>
    /// Unity calls Start once, before this component's first frame update.
    /// </summary>
    void Start()
    {
        once = true;
    }

    /// <summary>
    /// Leaves the level. It shows the loading cover, may show ads, resets static state shared with
    /// other level 2 classes, and schedules the actual scene load. The resets happen right away,
    /// while the current scene keeps running for the two seconds before CheckAds fires.
    /// </summary>
    public void Next()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        // Invoke finds CheckAds by its name, so renaming that method without changing this string
        // means the scene never loads. The delay counts scaled time, so it stalls while
        // Time.timeScale is zero.
        Invoke("CheckAds", 2f);
        Loading.SetActive(true);

        // A static flag owned by ButtonsCode2 is cleared before leaving. Because it is static, the
        // new value stays after the scene change.
        ButtonsCode2.Banner = false;
        // GetInt returns 0 for a missing key, so ads run unless R_Ads holds exactly 1. For
        // example, a stored 0, a stored 2 and a key never written all enter this branch.
        if (PlayerPrefs.GetInt("R_Ads") != 1)
        {
            AudioSource.PlayClipAtPoint(Click, transform.position);
            // Requests a standard banner at the bottom centre with zero offset. LevelCompletedAD
            // on the next line runs in the same branch, so both are skipped when R_Ads is 1.
            Admob.Instance().showBannerRelative(AdSize.Banner, AdPosition.BOTTOM_CENTER, 0, "defaultBanner");
            LanteVexADS.LevelCompletedAD();
        }

        // Static members keep their values across scene loads. Without these resets, the next run
        // of the level would start with the old inflator and timer state. This block clears the
        // left and right air flags and their check flags for the second inflator.
        L2CarInflatorTimeL2.TyreL_Air = false;
        L2CarInflatorTransform2.TyreL_Air_Check = false;

        L2CarInflatorTimeR2.TyreR_Air = false;
        L2CarInflatorTransform2.TyreR_Air_Check = false;

        // Both second inflator counters go back to 0, so a new attempt starts counting from zero.
        L2CarInflatorTimeL2.Seconds = 0;
        L2CarInflatorTimeR2.Seconds = 0;

        // This is the same reset for the first set of tyre timers and inflator checks. Those
        // classes are separate from the ones above, so both sets must be cleared.
        L2CarTyreTimerL.TyreL_Air = false;
        L2CarInflatorTransform.TyreL_Air_Check = false;

        L2CarTyreTimerR.TyreR_Air = false;
        L2CarInflatorTransform.TyreR_Air_Check = false;

        // Both first tyre timer counters go back to 0.
        L2CarTyreTimerL.Seconds = 0;
        L2CarTyreTimerR.Seconds = 0;

        // Completion flags for both tyres are cleared, so the next run does not start with them
        // already set.
        L2TyreL2.CheckComplete = false;
        L2TyreR2.CheckComplete = false;

        // Each tool's dragging flag is set to false, so no tool begins the next run already marked
        // as dragged.
        L2ScrewTyre2Transform.dragging = false;
        L2HarmerTransform.dragging = false;
        L2OilBottleTransform.dragging = false;
        L2PaintBrushTransform.dragging = false;
        // The matching Off flags for each tool (PaintOff, WelderOff, TowerOff, HarmerOff, RustOff,
        // ScrewOff, WrenchOff) are cleared next to its dragging flag. This covers both the first
        // and second versions of the welding gun, rust remover and hammer classes.
        L2PaintBrushTransform.PaintOff = false;
        L2WeldingGunTransform.dragging = false;
        L2WeldingGunTransform.WelderOff = false;
        // L2CarToweTransform2 only has its TowerOff flag reset here; its dragging flag is not
        // touched.
        L2CarToweTransform2.TowerOff = false;
        L2HarmerTransform.HarmerOff = false;
        L2RustBottleTransform.dragging = false;
        L2RustBottleTransform.RustOff = false;
        // The tray and the R, Y and G transforms each have both their dragging and RustOff flags
        // reset.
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
        // L2BrushTransform has a HarmerOff field, and it is reset like the others.
        L2BrushTransform.HarmerOff = false;
        // L2JackTransform only has its dragging flag reset.
        L2JackTransform.dragging = false;
    }
    /// <summary>
    /// The timer from Next calls this. It loads the SelectLevel scene by name, so that scene must
    /// be in the build's scene list for the load to work.
    /// </summary>
    void CheckAds()
    {
        Application.LoadLevel("SelectLevel");
    }

    /// <summary>
    /// Opens the paint panel, closes the other four option panels and lights the paint marker. A
    /// pick inside this panel closes it again and unlocks Tatto_B.
    /// </summary>
    public void Paint()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        PaintPannel.SetActive(true);
        TattoPannel.SetActive(false); ;
        WheelPannel.SetActive(false);
        DoorPannel.SetActive(false);
        SpoilerPannel.SetActive(false);
        PaintGreen.SetActive(true);
    }
    /// <summary>
    /// Does the same panel switch for TattoPannel. The marker is set before the panels change,
    /// which makes no visible difference because every change shows up in the same frame.
    /// </summary>
    public void Tatto()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        TattoGreen.SetActive(true);
        TattoPannel.SetActive(true);
        PaintPannel.SetActive(false);
        WheelPannel.SetActive(false);
        DoorPannel.SetActive(false);
        SpoilerPannel.SetActive(false);
    }

    /// <summary>
    /// Leaves WheelPannel as the only open panel among the five and lights WheelGreen. A wheel pick
    /// then unlocks Door_B.
    /// </summary>
    public void Wheel()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        WheelGreen.SetActive(true);
        TattoPannel.SetActive(false);
        PaintPannel.SetActive(false);
        WheelPannel.SetActive(true);
        DoorPannel.SetActive(false);
        SpoilerPannel.SetActive(false);
    }

    /// <summary>
    /// Leaves DoorPannel as the only open panel and lights DoorGreen. A door pick then unlocks
    /// Spoiler_B.
    /// </summary>
    public void Door()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        DoorGreen.SetActive(true);
        TattoPannel.SetActive(false);
        PaintPannel.SetActive(false);
        WheelPannel.SetActive(false);
        DoorPannel.SetActive(true);
        SpoilerPannel.SetActive(false);
    }

    /// <summary>
    /// Leaves SpoilerPannel as the only open panel and lights SpoilerGreen. A spoiler pick is what
    /// reveals Score and Done_B.
    /// </summary>
    public void Spoiler()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        SpoilerGreen.SetActive(true);
        TattoPannel.SetActive(false);
        PaintPannel.SetActive(false);
        WheelPannel.SetActive(false);
        DoorPannel.SetActive(false);
        SpoilerPannel.SetActive(true);
    }

    /// <summary>
    /// Finishes the level. It stores progress, hides the in-level HUD, reports completion, shows
    /// EndLevel2 and hides every step button, Done_B included. After this, Done_B only shows again
    /// if a spoiler method runs.
    /// </summary>
    public void Done()
    {
        // Writes fixed values under four keys: 1 to SL3, then 0, 1 and 0 to L2YB5, L2GB5 and
        // L2RB5. These writes do not depend on which options were picked. PlayerPrefs keeps them
        // in memory until PlayerPrefs.Save or a normal quit writes them to disk.
        PlayerPrefs.SetInt("SL3", 1);
        PlayerPrefs.SetInt("L2YB5", 0);
        PlayerPrefs.SetInt("L2GB5", 1);
        PlayerPrefs.SetInt("L2RB5", 0);

        // The click plays after the prefs are written. The Pause, ScoreB and Back buttons are
        // hidden so they cannot be used over the end screen.
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Pause.SetActive(false);
        ScoreB.SetActive(false);
        Back.SetActive(false);

        // Sends a custom event whose single parameter has the same name as the event and the value
        // 1. Any analytics query has to look for this exact string.
        Analytics.CustomEvent("Car_Tunning_Level2_Completed", new Dictionary<string, object>
        {
            { "Car_Tunning_Level2_Completed", 1},
        });

        // The end screen is shown before the step buttons are hidden. All of these changes take
        // effect in the same frame.
        EndLevel2.SetActive(true);
        Paint2B.SetActive(false);
        Tatto_B.SetActive(false);
        Wheel_B.SetActive(false);
        Door_B.SetActive(false);
        Spoiler_B.SetActive(false);
        Done_B.SetActive(false);
    }


    /// <summary>
    /// Puts paint variant 1 on all four cars. Every paint method sets all twenty paint objects, so
    /// the result does not depend on earlier picks. Picking again just switches to the new variant.
    /// </summary>
    public void Paint1()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        // SetActive(true) on an object that is already active does nothing, so a second paint pick
        // does not re-run Effect1's OnEnable unless something else has turned it off first.
        Effect1.SetActive(true);
        Car1Paint1.SetActive(true); Car2Paint1.SetActive(true); Car3Paint1.SetActive(true); Car4Paint1.SetActive(true);
        Car1Paint2.SetActive(false); Car2Paint2.SetActive(false); Car3Paint2.SetActive(false); Car4Paint2.SetActive(false);
        Car1Paint3.SetActive(false); Car2Paint3.SetActive(false); Car3Paint3.SetActive(false); Car4Paint3.SetActive(false);
        Car1Paint4.SetActive(false); Car2Paint4.SetActive(false); Car3Paint4.SetActive(false); Car4Paint4.SetActive(false);
        Car1Paint5.SetActive(false); Car2Paint5.SetActive(false); Car3Paint5.SetActive(false); Car4Paint5.SetActive(false);
        // Unlocks the tatto step and closes the paint panel. Every paint variant method ends this
        // way.
        Tatto_B.SetActive(true);
        PaintPannel.SetActive(false);
    }
    /// <summary>
    /// Shows paint variant 2 on all four cars. Rows 1, 3, 4 and 5 are turned off and row 2 is
    /// turned on.
    /// </summary>
    public void Paint2()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Effect1.SetActive(true);
        Car1Paint1.SetActive(false); Car2Paint1.SetActive(false); Car3Paint1.SetActive(false); Car4Paint1.SetActive(false);
        Car1Paint2.SetActive(true); Car2Paint2.SetActive(true); Car3Paint2.SetActive(true); Car4Paint2.SetActive(true);
        Car1Paint3.SetActive(false); Car2Paint3.SetActive(false); Car3Paint3.SetActive(false); Car4Paint3.SetActive(false);
        Car1Paint4.SetActive(false); Car2Paint4.SetActive(false); Car3Paint4.SetActive(false); Car4Paint4.SetActive(false);
        Car1Paint5.SetActive(false); Car2Paint5.SetActive(false); Car3Paint5.SetActive(false); Car4Paint5.SetActive(false);
        Tatto_B.SetActive(true);
        PaintPannel.SetActive(false);
    }
    /// <summary>
    /// Shows paint variant 3. Here the effect is activated before the click sound; the order makes
    /// no difference to the result.
    /// </summary>
    public void Paint3()
    {
        Effect1.SetActive(true);
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Car1Paint1.SetActive(false); Car2Paint1.SetActive(false); Car3Paint1.SetActive(false); Car4Paint1.SetActive(false);
        Car1Paint2.SetActive(false); Car2Paint2.SetActive(false); Car3Paint2.SetActive(false); Car4Paint2.SetActive(false);
        Car1Paint3.SetActive(true); Car2Paint3.SetActive(true); Car3Paint3.SetActive(true); Car4Paint3.SetActive(true);
        Car1Paint4.SetActive(false); Car2Paint4.SetActive(false); Car3Paint4.SetActive(false); Car4Paint4.SetActive(false);
        Car1Paint5.SetActive(false); Car2Paint5.SetActive(false); Car3Paint5.SetActive(false); Car4Paint5.SetActive(false);
        Tatto_B.SetActive(true);
        PaintPannel.SetActive(false);
    }
    /// <summary>
    /// Shows paint variant 4. Only the Car1Paint4 to Car4Paint4 row ends up active.
    /// </summary>
    public void Paint4()
    {
        Effect1.SetActive(true);
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Car1Paint1.SetActive(false); Car2Paint1.SetActive(false); Car3Paint1.SetActive(false); Car4Paint1.SetActive(false);
        Car1Paint2.SetActive(false); Car2Paint2.SetActive(false); Car3Paint2.SetActive(false); Car4Paint2.SetActive(false);
        Car1Paint3.SetActive(false); Car2Paint3.SetActive(false); Car3Paint3.SetActive(false); Car4Paint3.SetActive(false);
        Car1Paint4.SetActive(true); Car2Paint4.SetActive(true); Car3Paint4.SetActive(true); Car4Paint4.SetActive(true);
        Car1Paint5.SetActive(false); Car2Paint5.SetActive(false); Car3Paint5.SetActive(false); Car4Paint5.SetActive(false);
        Tatto_B.SetActive(true);
        PaintPannel.SetActive(false);
    }
    /// <summary>
    /// Shows paint variant 5, the last of the five rows.
    /// </summary>
    public void Paint5()
    {
        Effect1.SetActive(true);
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Car1Paint1.SetActive(false); Car2Paint1.SetActive(false); Car3Paint1.SetActive(false); Car4Paint1.SetActive(false);
        Car1Paint2.SetActive(false); Car2Paint2.SetActive(false); Car3Paint2.SetActive(false); Car4Paint2.SetActive(false);
        Car1Paint3.SetActive(false); Car2Paint3.SetActive(false); Car3Paint3.SetActive(false); Car4Paint3.SetActive(false);
        Car1Paint4.SetActive(false); Car2Paint4.SetActive(false); Car3Paint4.SetActive(false); Car4Paint4.SetActive(false);
        Car1Paint5.SetActive(true); Car2Paint5.SetActive(true); Car3Paint5.SetActive(true); Car4Paint5.SetActive(true);
        Tatto_B.SetActive(true);
        PaintPannel.SetActive(false);
    }


    /// <summary>
    /// Shows tatto variant 1 on all four cars and hides the other tatto rows. It then reveals
    /// Wheel_B, making wheels the next step.
    /// </summary>
    public void Tatto1()
    {
        Effect2.SetActive(true);
        AudioSource.PlayClipAtPoint(Click, transform.position);
        // Tatto rows are written in full just like paint rows. For example, after Tatto4 and then
        // Tatto1, only the four Tatto1 objects are active.
        Car1Tatto1.SetActive(true); Car2Tatto1.SetActive(true); Car3Tatto1.SetActive(true); Car4Tatto1.SetActive(true);
        Car1Tatto2.SetActive(false); Car2Tatto2.SetActive(false); Car3Tatto2.SetActive(false); Car4Tatto2.SetActive(false);
        Car1Tatto3.SetActive(false); Car2Tatto3.SetActive(false); Car3Tatto3.SetActive(false); Car4Tatto3.SetActive(false);
        Car1Tatto4.SetActive(false); Car2Tatto4.SetActive(false); Car3Tatto4.SetActive(false); Car4Tatto4.SetActive(false);
        Car1Tatto5.SetActive(false); Car2Tatto5.SetActive(false); Car3Tatto5.SetActive(false); Car4Tatto5.SetActive(false);
        Wheel_B.SetActive(true);
        TattoPannel.SetActive(false);
    }
    /// <summary>
    /// Shows tatto variant 2, activates Effect2, unlocks Wheel_B and closes TattoPannel.
    /// </summary>
    public void Tatto2()
    {
        Effect2.SetActive(true);
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Car1Tatto1.SetActive(false); Car2Tatto1.SetActive(false); Car3Tatto1.SetActive(false); Car4Tatto1.SetActive(false);
        Car1Tatto2.SetActive(true); Car2Tatto2.SetActive(true); Car3Tatto2.SetActive(true); Car4Tatto2.SetActive(true);
        Car1Tatto3.SetActive(false); Car2Tatto3.SetActive(false); Car3Tatto3.SetActive(false); Car4Tatto3.SetActive(false);
        Car1Tatto4.SetActive(false); Car2Tatto4.SetActive(false); Car3Tatto4.SetActive(false); Car4Tatto4.SetActive(false);
        Car1Tatto5.SetActive(false); Car2Tatto5.SetActive(false); Car3Tatto5.SetActive(false); Car4Tatto5.SetActive(false);
        Wheel_B.SetActive(true);
        TattoPannel.SetActive(false);
    }
    /// <summary>
    /// Shows tatto variant 3. The other four tatto rows are turned off on every car.
    /// </summary>
    public void Tatto3()
    {
        Effect2.SetActive(true);
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Car1Tatto1.SetActive(false); Car2Tatto1.SetActive(false); Car3Tatto1.SetActive(false); Car4Tatto1.SetActive(false);
        Car1Tatto2.SetActive(false); Car2Tatto2.SetActive(false); Car3Tatto2.SetActive(false); Car4Tatto2.SetActive(false);
        Car1Tatto3.SetActive(true); Car2Tatto3.SetActive(true); Car3Tatto3.SetActive(true); Car4Tatto3.SetActive(true);
        Car1Tatto4.SetActive(false); Car2Tatto4.SetActive(false); Car3Tatto4.SetActive(false); Car4Tatto4.SetActive(false);
        Car1Tatto5.SetActive(false); Car2Tatto5.SetActive(false); Car3Tatto5.SetActive(false); Car4Tatto5.SetActive(false);
        Wheel_B.SetActive(true);
        TattoPannel.SetActive(false);
    }
    /// <summary>
    /// Shows tatto variant 4. The other four tatto rows are turned off on every car.
    /// </summary>
    public void Tatto4()
    {
        Effect2.SetActive(true);
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Car1Tatto1.SetActive(false); Car2Tatto1.SetActive(false); Car3Tatto1.SetActive(false); Car4Tatto1.SetActive(false);
        Car1Tatto2.SetActive(false); Car2Tatto2.SetActive(false); Car3Tatto2.SetActive(false); Car4Tatto2.SetActive(false);
        Car1Tatto3.SetActive(false); Car2Tatto3.SetActive(false); Car3Tatto3.SetActive(false); Car4Tatto3.SetActive(false);
        Car1Tatto4.SetActive(true); Car2Tatto4.SetActive(true); Car3Tatto4.SetActive(true); Car4Tatto4.SetActive(true);
        Car1Tatto5.SetActive(false); Car2Tatto5.SetActive(false); Car3Tatto5.SetActive(false); Car4Tatto5.SetActive(false);
        Wheel_B.SetActive(true);
        TattoPannel.SetActive(false);
    }
    /// <summary>
    /// Shows tatto variant 5. The other four tatto rows are turned off on every car.
    /// </summary>
    public void Tatto5()
    {
        Effect2.SetActive(true);
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Car1Tatto1.SetActive(false); Car2Tatto1.SetActive(false); Car3Tatto1.SetActive(false); Car4Tatto1.SetActive(false);
        Car1Tatto2.SetActive(false); Car2Tatto2.SetActive(false); Car3Tatto2.SetActive(false); Car4Tatto2.SetActive(false);
        Car1Tatto3.SetActive(false); Car2Tatto3.SetActive(false); Car3Tatto3.SetActive(false); Car4Tatto3.SetActive(false);
        Car1Tatto4.SetActive(false); Car2Tatto4.SetActive(false); Car3Tatto4.SetActive(false); Car4Tatto4.SetActive(false);
        Car1Tatto5.SetActive(true); Car2Tatto5.SetActive(true); Car3Tatto5.SetActive(true); Car4Tatto5.SetActive(true);
        Wheel_B.SetActive(true);
        TattoPannel.SetActive(false);
    }


    /// <summary>
    /// Shows wheel variant 1 on all four cars and reveals Door_B, making doors the next step.
    /// Effect3 is only ever activated.
    /// </summary>
    public void Wheel1()
    {
        Effect3.SetActive(true);
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Car1Wheel1.SetActive(true); Car2Wheel1.SetActive(true); Car3Wheel1.SetActive(true); Car4Wheel1.SetActive(true);
        Car1Wheel2.SetActive(false); Car2Wheel2.SetActive(false); Car3Wheel2.SetActive(false); Car4Wheel2.SetActive(false);
        Car1Wheel3.SetActive(false); Car2Wheel3.SetActive(false); Car3Wheel3.SetActive(false); Car4Wheel3.SetActive(false);
        Car1Wheel4.SetActive(false); Car2Wheel4.SetActive(false); Car3Wheel4.SetActive(false); Car4Wheel4.SetActive(false);
        Car1Wheel5.SetActive(false); Car2Wheel5.SetActive(false); Car3Wheel5.SetActive(false); Car4Wheel5.SetActive(false);
        Door_B.SetActive(true);
        WheelPannel.SetActive(false);
    }
    /// <summary>
    /// Shows wheel variant 2. Rows 1, 3, 4 and 5 are turned off on all four cars.
    /// </summary>
    public void Wheel2()
    {
        Effect3.SetActive(true);
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Car1Wheel1.SetActive(false); Car2Wheel1.SetActive(false); Car3Wheel1.SetActive(false); Car4Wheel1.SetActive(false);
        Car1Wheel2.SetActive(true); Car2Wheel2.SetActive(true); Car3Wheel2.SetActive(true); Car4Wheel2.SetActive(true);
        Car1Wheel3.SetActive(false); Car2Wheel3.SetActive(false); Car3Wheel3.SetActive(false); Car4Wheel3.SetActive(false);
        Car1Wheel4.SetActive(false); Car2Wheel4.SetActive(false); Car3Wheel4.SetActive(false); Car4Wheel4.SetActive(false);
        Car1Wheel5.SetActive(false); Car2Wheel5.SetActive(false); Car3Wheel5.SetActive(false); Car4Wheel5.SetActive(false);
        Door_B.SetActive(true);
        WheelPannel.SetActive(false);
    }
    /// <summary>
    /// Shows wheel variant 3, then unlocks Door_B and closes WheelPannel.
    /// </summary>
    public void Wheel3()
    {
        Effect3.SetActive(true);
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Car1Wheel1.SetActive(false); Car2Wheel1.SetActive(false); Car3Wheel1.SetActive(false); Car4Wheel1.SetActive(false);
        Car1Wheel2.SetActive(false); Car2Wheel2.SetActive(false); Car3Wheel2.SetActive(false); Car4Wheel2.SetActive(false);
        Car1Wheel3.SetActive(true); Car2Wheel3.SetActive(true); Car3Wheel3.SetActive(true); Car4Wheel3.SetActive(true);
        Car1Wheel4.SetActive(false); Car2Wheel4.SetActive(false); Car3Wheel4.SetActive(false); Car4Wheel4.SetActive(false);
        Car1Wheel5.SetActive(false); Car2Wheel5.SetActive(false); Car3Wheel5.SetActive(false); Car4Wheel5.SetActive(false);
        Door_B.SetActive(true);
        WheelPannel.SetActive(false);
    }
    /// <summary>
    /// Shows wheel variant 4. This method follows the same pattern as the other wheel picks.
    /// </summary>
    public void Wheel4()
    {
        Effect3.SetActive(true);
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Car1Wheel1.SetActive(false); Car2Wheel1.SetActive(false); Car3Wheel1.SetActive(false); Car4Wheel1.SetActive(false);
        Car1Wheel2.SetActive(false); Car2Wheel2.SetActive(false); Car3Wheel2.SetActive(false); Car4Wheel2.SetActive(false);
        Car1Wheel3.SetActive(false); Car2Wheel3.SetActive(false); Car3Wheel3.SetActive(false); Car4Wheel3.SetActive(false);
        Car1Wheel4.SetActive(true); Car2Wheel4.SetActive(true); Car3Wheel4.SetActive(true); Car4Wheel4.SetActive(true);
        Car1Wheel5.SetActive(false); Car2Wheel5.SetActive(false); Car3Wheel5.SetActive(false); Car4Wheel5.SetActive(false);
        Door_B.SetActive(true);
        WheelPannel.SetActive(false);
    }
    /// <summary>
    /// Shows wheel variant 5. This method follows the same pattern as the other wheel picks.
    /// </summary>
    public void Wheel5()
    {
        Effect3.SetActive(true);
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Car1Wheel1.SetActive(false); Car2Wheel1.SetActive(false); Car3Wheel1.SetActive(false); Car4Wheel1.SetActive(false);
        Car1Wheel2.SetActive(false); Car2Wheel2.SetActive(false); Car3Wheel2.SetActive(false); Car4Wheel2.SetActive(false);
        Car1Wheel3.SetActive(false); Car2Wheel3.SetActive(false); Car3Wheel3.SetActive(false); Car4Wheel3.SetActive(false);
        Car1Wheel4.SetActive(false); Car2Wheel4.SetActive(false); Car3Wheel4.SetActive(false); Car4Wheel4.SetActive(false);
        Car1Wheel5.SetActive(true); Car2Wheel5.SetActive(true); Car3Wheel5.SetActive(true); Car4Wheel5.SetActive(true);
        Door_B.SetActive(true);
        WheelPannel.SetActive(false);
    }


    /// <summary>
    /// Shows door variant 1 on all four cars and reveals Spoiler_B, making spoilers the next step.
    /// Effect4 is activated here.
    /// </summary>
    public void Door1()
    {
        Effect4.SetActive(true);
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Car1Door1.SetActive(true); Car2Door1.SetActive(true); Car3Door1.SetActive(true); Car4Door1.SetActive(true);
        Car1Door2.SetActive(false); Car2Door2.SetActive(false); Car3Door2.SetActive(false); Car4Door2.SetActive(false);
        Car1Door3.SetActive(false); Car2Door3.SetActive(false); Car3Door3.SetActive(false); Car4Door3.SetActive(false);
        Car1Door4.SetActive(false); Car2Door4.SetActive(false); Car3Door4.SetActive(false); Car4Door4.SetActive(false);
        Car1Door5.SetActive(false); Car2Door5.SetActive(false); Car3Door5.SetActive(false); Car4Door5.SetActive(false);
        Spoiler_B.SetActive(true);
        DoorPannel.SetActive(false);
    }
    /// <summary>
    /// Shows door variant 2. Only the Door2 row stays active.
    /// </summary>
    public void Door2()
    {
        Effect4.SetActive(true);
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Car1Door1.SetActive(false); Car2Door1.SetActive(false); Car3Door1.SetActive(false); Car4Door1.SetActive(false);
        Car1Door2.SetActive(true); Car2Door2.SetActive(true); Car3Door2.SetActive(true); Car4Door2.SetActive(true);
        Car1Door3.SetActive(false); Car2Door3.SetActive(false); Car3Door3.SetActive(false); Car4Door3.SetActive(false);
        Car1Door4.SetActive(false); Car2Door4.SetActive(false); Car3Door4.SetActive(false); Car4Door4.SetActive(false);
        Car1Door5.SetActive(false); Car2Door5.SetActive(false); Car3Door5.SetActive(false); Car4Door5.SetActive(false);
        Spoiler_B.SetActive(true);
        DoorPannel.SetActive(false);
    }
    /// <summary>
    /// Shows door variant 3. Only the Door3 row stays active.
    /// </summary>
    public void Door3()
    {
        Effect4.SetActive(true);
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Car1Door1.SetActive(false); Car2Door1.SetActive(false); Car3Door1.SetActive(false); Car4Door1.SetActive(false);
        Car1Door2.SetActive(false); Car2Door2.SetActive(false); Car3Door2.SetActive(false); Car4Door2.SetActive(false);
        Car1Door3.SetActive(true); Car2Door3.SetActive(true); Car3Door3.SetActive(true); Car4Door3.SetActive(true);
        Car1Door4.SetActive(false); Car2Door4.SetActive(false); Car3Door4.SetActive(false); Car4Door4.SetActive(false);
        Car1Door5.SetActive(false); Car2Door5.SetActive(false); Car3Door5.SetActive(false); Car4Door5.SetActive(false);
        Spoiler_B.SetActive(true);
        DoorPannel.SetActive(false);
    }
    /// <summary>
    /// Shows door variant 4. Only the Door4 row stays active.
    /// </summary>
    public void Door4()
    {
        Effect4.SetActive(true);
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Car1Door1.SetActive(false); Car2Door1.SetActive(false); Car3Door1.SetActive(false); Car4Door1.SetActive(false);
        Car1Door2.SetActive(false); Car2Door2.SetActive(false); Car3Door2.SetActive(false); Car4Door2.SetActive(false);
        Car1Door3.SetActive(false); Car2Door3.SetActive(false); Car3Door3.SetActive(false); Car4Door3.SetActive(false);
        Car1Door4.SetActive(true); Car2Door4.SetActive(true); Car3Door4.SetActive(true); Car4Door4.SetActive(true);
        Car1Door5.SetActive(false); Car2Door5.SetActive(false); Car3Door5.SetActive(false); Car4Door5.SetActive(false);
        Spoiler_B.SetActive(true);
        DoorPannel.SetActive(false);
    }
    /// <summary>
    /// Shows door variant 5, then unlocks Spoiler_B and closes DoorPannel.
    /// </summary>
    public void Door5()
    {
        Effect4.SetActive(true);
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Car1Door1.SetActive(false); Car2Door1.SetActive(false); Car3Door1.SetActive(false); Car4Door1.SetActive(false);
        Car1Door2.SetActive(false); Car2Door2.SetActive(false); Car3Door2.SetActive(false); Car4Door2.SetActive(false);
        Car1Door3.SetActive(false); Car2Door3.SetActive(false); Car3Door3.SetActive(false); Car4Door3.SetActive(false);
        Car1Door4.SetActive(false); Car2Door4.SetActive(false); Car3Door4.SetActive(false); Car4Door4.SetActive(false);
        Car1Door5.SetActive(true); Car2Door5.SetActive(true); Car3Door5.SetActive(true); Car4Door5.SetActive(true);
        Spoiler_B.SetActive(true);
        DoorPannel.SetActive(false);
    }


    /// <summary>
    /// Shows spoiler variant 1 on all four cars, activates Score and reveals Done_B. Any spoiler
    /// pick therefore makes Done reachable.
    /// </summary>
    public void Spoiler1()
    {
        Effect5.SetActive(true);
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Score.SetActive(true);
        // All ten spoiler rows are written, with one row on and nine off. The result is one active
        // spoiler per car, whichever spoiler was picked before.
        Car1Spoiler1.SetActive(true); Car2Spoiler1.SetActive(true); Car3Spoiler1.SetActive(true); Car4Spoiler1.SetActive(true);
        Car1Spoiler2.SetActive(false); Car2Spoiler2.SetActive(false); Car3Spoiler2.SetActive(false); Car4Spoiler2.SetActive(false);
        Car1Spoiler3.SetActive(false); Car2Spoiler3.SetActive(false); Car3Spoiler3.SetActive(false); Car4Spoiler3.SetActive(false);
        Car1Spoiler4.SetActive(false); Car2Spoiler4.SetActive(false); Car3Spoiler4.SetActive(false); Car4Spoiler4.SetActive(false);
        Car1Spoiler5.SetActive(false); Car2Spoiler5.SetActive(false); Car3Spoiler5.SetActive(false); Car4Spoiler5.SetActive(false);
        Car1Spoiler6.SetActive(false); Car2Spoiler6.SetActive(false); Car3Spoiler6.SetActive(false); Car4Spoiler6.SetActive(false);
        Car1Spoiler7.SetActive(false); Car2Spoiler7.SetActive(false); Car3Spoiler7.SetActive(false); Car4Spoiler7.SetActive(false);
        Car1Spoiler8.SetActive(false); Car2Spoiler8.SetActive(false); Car3Spoiler8.SetActive(false); Car4Spoiler8.SetActive(false);
        Car1Spoiler9.SetActive(false); Car2Spoiler9.SetActive(false); Car3Spoiler9.SetActive(false); Car4Spoiler9.SetActive(false);
        Car1Spoiler10.SetActive(false); Car2Spoiler10.SetActive(false); Car3Spoiler10.SetActive(false); Car4Spoiler10.SetActive(false);
        Done_B.SetActive(true);
        SpoilerPannel.SetActive(false);
    }
    /// <summary>
    /// Shows spoiler variant 2. Rows 1 and 3 to 10 are turned off on all four cars.
    /// </summary>
    public void Spoiler2()
    {
        Effect5.SetActive(true);
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Score.SetActive(true);
        Car1Spoiler1.SetActive(false); Car2Spoiler1.SetActive(false); Car3Spoiler1.SetActive(false); Car4Spoiler1.SetActive(false);
        Car1Spoiler2.SetActive(true); Car2Spoiler2.SetActive(true); Car3Spoiler2.SetActive(true); Car4Spoiler2.SetActive(true);
        Car1Spoiler3.SetActive(false); Car2Spoiler3.SetActive(false); Car3Spoiler3.SetActive(false); Car4Spoiler3.SetActive(false);
        Car1Spoiler4.SetActive(false); Car2Spoiler4.SetActive(false); Car3Spoiler4.SetActive(false); Car4Spoiler4.SetActive(false);
        Car1Spoiler5.SetActive(false); Car2Spoiler5.SetActive(false); Car3Spoiler5.SetActive(false); Car4Spoiler5.SetActive(false);
        Car1Spoiler6.SetActive(false); Car2Spoiler6.SetActive(false); Car3Spoiler6.SetActive(false); Car4Spoiler6.SetActive(false);
        Car1Spoiler7.SetActive(false); Car2Spoiler7.SetActive(false); Car3Spoiler7.SetActive(false); Car4Spoiler7.SetActive(false);
        Car1Spoiler8.SetActive(false); Car2Spoiler8.SetActive(false); Car3Spoiler8.SetActive(false); Car4Spoiler8.SetActive(false);
        Car1Spoiler9.SetActive(false); Car2Spoiler9.SetActive(false); Car3Spoiler9.SetActive(false); Car4Spoiler9.SetActive(false);
        Car1Spoiler10.SetActive(false); Car2Spoiler10.SetActive(false); Car3Spoiler10.SetActive(false); Car4Spoiler10.SetActive(false);
        Done_B.SetActive(true);
        SpoilerPannel.SetActive(false);
    }
    /// <summary>
    /// Shows spoiler variant 3, with the same Score and Done_B reveal as the other spoiler picks.
    /// </summary>
    public void Spoiler3()
    {
        Effect5.SetActive(true);
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Score.SetActive(true);
        Car1Spoiler1.SetActive(false); Car2Spoiler1.SetActive(false); Car3Spoiler1.SetActive(false); Car4Spoiler1.SetActive(false);
        Car1Spoiler2.SetActive(false); Car2Spoiler2.SetActive(false); Car3Spoiler2.SetActive(false); Car4Spoiler2.SetActive(false);
        Car1Spoiler3.SetActive(true); Car2Spoiler3.SetActive(true); Car3Spoiler3.SetActive(true); Car4Spoiler3.SetActive(true);
        Car1Spoiler4.SetActive(false); Car2Spoiler4.SetActive(false); Car3Spoiler4.SetActive(false); Car4Spoiler4.SetActive(false);
        Car1Spoiler5.SetActive(false); Car2Spoiler5.SetActive(false); Car3Spoiler5.SetActive(false); Car4Spoiler5.SetActive(false);
        Car1Spoiler6.SetActive(false); Car2Spoiler6.SetActive(false); Car3Spoiler6.SetActive(false); Car4Spoiler6.SetActive(false);
        Car1Spoiler7.SetActive(false); Car2Spoiler7.SetActive(false); Car3Spoiler7.SetActive(false); Car4Spoiler7.SetActive(false);
        Car1Spoiler8.SetActive(false); Car2Spoiler8.SetActive(false); Car3Spoiler8.SetActive(false); Car4Spoiler8.SetActive(false);
        Car1Spoiler9.SetActive(false); Car2Spoiler9.SetActive(false); Car3Spoiler9.SetActive(false); Car4Spoiler9.SetActive(false);
        Car1Spoiler10.SetActive(false); Car2Spoiler10.SetActive(false); Car3Spoiler10.SetActive(false); Car4Spoiler10.SetActive(false);
        Done_B.SetActive(true);
        SpoilerPannel.SetActive(false);
    }
    /// <summary>
    /// Shows spoiler variant 4. Only the Spoiler4 row stays active.
    /// </summary>
    public void Spoiler4()
    {
        Effect5.SetActive(true);
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Score.SetActive(true);
        Car1Spoiler1.SetActive(false); Car2Spoiler1.SetActive(false); Car3Spoiler1.SetActive(false); Car4Spoiler1.SetActive(false);
        Car1Spoiler2.SetActive(false); Car2Spoiler2.SetActive(false); Car3Spoiler2.SetActive(false); Car4Spoiler2.SetActive(false);
        Car1Spoiler3.SetActive(false); Car2Spoiler3.SetActive(false); Car3Spoiler3.SetActive(false); Car4Spoiler3.SetActive(false);
        Car1Spoiler4.SetActive(true); Car2Spoiler4.SetActive(true); Car3Spoiler4.SetActive(true); Car4Spoiler4.SetActive(true);
        Car1Spoiler5.SetActive(false); Car2Spoiler5.SetActive(false); Car3Spoiler5.SetActive(false); Car4Spoiler5.SetActive(false);
        Car1Spoiler6.SetActive(false); Car2Spoiler6.SetActive(false); Car3Spoiler6.SetActive(false); Car4Spoiler6.SetActive(false);
        Car1Spoiler7.SetActive(false); Car2Spoiler7.SetActive(false); Car3Spoiler7.SetActive(false); Car4Spoiler7.SetActive(false);
        Car1Spoiler8.SetActive(false); Car2Spoiler8.SetActive(false); Car3Spoiler8.SetActive(false); Car4Spoiler8.SetActive(false);
        Car1Spoiler9.SetActive(false); Car2Spoiler9.SetActive(false); Car3Spoiler9.SetActive(false); Car4Spoiler9.SetActive(false);
        Car1Spoiler10.SetActive(false); Car2Spoiler10.SetActive(false); Car3Spoiler10.SetActive(false); Car4Spoiler10.SetActive(false);
        Done_B.SetActive(true);
        SpoilerPannel.SetActive(false);
    }
    /// <summary>
    /// Shows spoiler variant 5. Only the Spoiler5 row stays active.
    /// </summary>
    public void Spoiler5()
    {
        Effect5.SetActive(true);
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Score.SetActive(true);
        Car1Spoiler1.SetActive(false); Car2Spoiler1.SetActive(false); Car3Spoiler1.SetActive(false); Car4Spoiler1.SetActive(false);
        Car1Spoiler2.SetActive(false); Car2Spoiler2.SetActive(false); Car3Spoiler2.SetActive(false); Car4Spoiler2.SetActive(false);
        Car1Spoiler3.SetActive(false); Car2Spoiler3.SetActive(false); Car3Spoiler3.SetActive(false); Car4Spoiler3.SetActive(false);
        Car1Spoiler4.SetActive(false); Car2Spoiler4.SetActive(false); Car3Spoiler4.SetActive(false); Car4Spoiler4.SetActive(false);
        Car1Spoiler5.SetActive(true); Car2Spoiler5.SetActive(true); Car3Spoiler5.SetActive(true); Car4Spoiler5.SetActive(true);
        Car1Spoiler6.SetActive(false); Car2Spoiler6.SetActive(false); Car3Spoiler6.SetActive(false); Car4Spoiler6.SetActive(false);
        Car1Spoiler7.SetActive(false); Car2Spoiler7.SetActive(false); Car3Spoiler7.SetActive(false); Car4Spoiler7.SetActive(false);
        Car1Spoiler8.SetActive(false); Car2Spoiler8.SetActive(false); Car3Spoiler8.SetActive(false); Car4Spoiler8.SetActive(false);
        Car1Spoiler9.SetActive(false); Car2Spoiler9.SetActive(false); Car3Spoiler9.SetActive(false); Car4Spoiler9.SetActive(false);
        Car1Spoiler10.SetActive(false); Car2Spoiler10.SetActive(false); Car3Spoiler10.SetActive(false); Car4Spoiler10.SetActive(false);
        Done_B.SetActive(true);
        SpoilerPannel.SetActive(false);
    }

    /// <summary>
    /// Shows spoiler variant 6. Rows 1 to 5 and 7 to 10 are turned off.
    /// </summary>
    public void Spoiler6()
    {
        Effect5.SetActive(true);
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Score.SetActive(true);
        Car1Spoiler1.SetActive(false); Car2Spoiler1.SetActive(false); Car3Spoiler1.SetActive(false); Car4Spoiler1.SetActive(false);
        Car1Spoiler2.SetActive(false); Car2Spoiler2.SetActive(false); Car3Spoiler2.SetActive(false); Car4Spoiler2.SetActive(false);
        Car1Spoiler3.SetActive(false); Car2Spoiler3.SetActive(false); Car3Spoiler3.SetActive(false); Car4Spoiler3.SetActive(false);
        Car1Spoiler4.SetActive(false); Car2Spoiler4.SetActive(false); Car3Spoiler4.SetActive(false); Car4Spoiler4.SetActive(false);
        Car1Spoiler5.SetActive(false); Car2Spoiler5.SetActive(false); Car3Spoiler5.SetActive(false); Car4Spoiler5.SetActive(false);
        Car1Spoiler6.SetActive(true); Car2Spoiler6.SetActive(true); Car3Spoiler6.SetActive(true); Car4Spoiler6.SetActive(true);
        Car1Spoiler7.SetActive(false); Car2Spoiler7.SetActive(false); Car3Spoiler7.SetActive(false); Car4Spoiler7.SetActive(false);
        Car1Spoiler8.SetActive(false); Car2Spoiler8.SetActive(false); Car3Spoiler8.SetActive(false); Car4Spoiler8.SetActive(false);
        Car1Spoiler9.SetActive(false); Car2Spoiler9.SetActive(false); Car3Spoiler9.SetActive(false); Car4Spoiler9.SetActive(false);
        Car1Spoiler10.SetActive(false); Car2Spoiler10.SetActive(false); Car3Spoiler10.SetActive(false); Car4Spoiler10.SetActive(false);
        Done_B.SetActive(true);
        SpoilerPannel.SetActive(false);
    }

    /// <summary>
    /// Shows spoiler variant 7. Only the Spoiler7 row stays active.
    /// </summary>
    public void Spoiler7()
    {
        Effect5.SetActive(true);
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Score.SetActive(true);
        Car1Spoiler1.SetActive(false); Car2Spoiler1.SetActive(false); Car3Spoiler1.SetActive(false); Car4Spoiler1.SetActive(false);
        Car1Spoiler2.SetActive(false); Car2Spoiler2.SetActive(false); Car3Spoiler2.SetActive(false); Car4Spoiler2.SetActive(false);
        Car1Spoiler3.SetActive(false); Car2Spoiler3.SetActive(false); Car3Spoiler3.SetActive(false); Car4Spoiler3.SetActive(false);
        Car1Spoiler4.SetActive(false); Car2Spoiler4.SetActive(false); Car3Spoiler4.SetActive(false); Car4Spoiler4.SetActive(false);
        Car1Spoiler5.SetActive(false); Car2Spoiler5.SetActive(false); Car3Spoiler5.SetActive(false); Car4Spoiler5.SetActive(false);
        Car1Spoiler6.SetActive(false); Car2Spoiler6.SetActive(false); Car3Spoiler6.SetActive(false); Car4Spoiler6.SetActive(false);
        Car1Spoiler7.SetActive(true); Car2Spoiler7.SetActive(true); Car3Spoiler7.SetActive(true); Car4Spoiler7.SetActive(true);
        Car1Spoiler8.SetActive(false); Car2Spoiler8.SetActive(false); Car3Spoiler8.SetActive(false); Car4Spoiler8.SetActive(false);
        Car1Spoiler9.SetActive(false); Car2Spoiler9.SetActive(false); Car3Spoiler9.SetActive(false); Car4Spoiler9.SetActive(false);
        Car1Spoiler10.SetActive(false); Car2Spoiler10.SetActive(false); Car3Spoiler10.SetActive(false); Car4Spoiler10.SetActive(false);
        Done_B.SetActive(true);
        SpoilerPannel.SetActive(false);
    }

    /// <summary>
    /// Shows spoiler variant 8. Only the Spoiler8 row stays active.
    /// </summary>
    public void Spoiler8()
    {
        Effect5.SetActive(true);
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Score.SetActive(true);
        Car1Spoiler1.SetActive(false); Car2Spoiler1.SetActive(false); Car3Spoiler1.SetActive(false); Car4Spoiler1.SetActive(false);
        Car1Spoiler2.SetActive(false); Car2Spoiler2.SetActive(false); Car3Spoiler2.SetActive(false); Car4Spoiler2.SetActive(false);
        Car1Spoiler3.SetActive(false); Car2Spoiler3.SetActive(false); Car3Spoiler3.SetActive(false); Car4Spoiler3.SetActive(false);
        Car1Spoiler4.SetActive(false); Car2Spoiler4.SetActive(false); Car3Spoiler4.SetActive(false); Car4Spoiler4.SetActive(false);
        Car1Spoiler5.SetActive(false); Car2Spoiler5.SetActive(false); Car3Spoiler5.SetActive(false); Car4Spoiler5.SetActive(false);
        Car1Spoiler6.SetActive(false); Car2Spoiler6.SetActive(false); Car3Spoiler6.SetActive(false); Car4Spoiler6.SetActive(false);
        Car1Spoiler7.SetActive(false); Car2Spoiler7.SetActive(false); Car3Spoiler7.SetActive(false); Car4Spoiler7.SetActive(false);
        Car1Spoiler8.SetActive(true); Car2Spoiler8.SetActive(true); Car3Spoiler8.SetActive(true); Car4Spoiler8.SetActive(true);
        Car1Spoiler9.SetActive(false); Car2Spoiler9.SetActive(false); Car3Spoiler9.SetActive(false); Car4Spoiler9.SetActive(false);
        Car1Spoiler10.SetActive(false); Car2Spoiler10.SetActive(false); Car3Spoiler10.SetActive(false); Car4Spoiler10.SetActive(false);
        Done_B.SetActive(true);
        SpoilerPannel.SetActive(false);
    }

    /// <summary>
    /// Shows spoiler variant 9. Only the Spoiler9 row stays active.
    /// </summary>
    public void Spoiler9()
    {
        Effect5.SetActive(true);
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Score.SetActive(true);
        Car1Spoiler1.SetActive(false); Car2Spoiler1.SetActive(false); Car3Spoiler1.SetActive(false); Car4Spoiler1.SetActive(false);
        Car1Spoiler2.SetActive(false); Car2Spoiler2.SetActive(false); Car3Spoiler2.SetActive(false); Car4Spoiler2.SetActive(false);
        Car1Spoiler3.SetActive(false); Car2Spoiler3.SetActive(false); Car3Spoiler3.SetActive(false); Car4Spoiler3.SetActive(false);
        Car1Spoiler4.SetActive(false); Car2Spoiler4.SetActive(false); Car3Spoiler4.SetActive(false); Car4Spoiler4.SetActive(false);
        Car1Spoiler5.SetActive(false); Car2Spoiler5.SetActive(false); Car3Spoiler5.SetActive(false); Car4Spoiler5.SetActive(false);
        Car1Spoiler6.SetActive(false); Car2Spoiler6.SetActive(false); Car3Spoiler6.SetActive(false); Car4Spoiler6.SetActive(false);
        Car1Spoiler7.SetActive(false); Car2Spoiler7.SetActive(false); Car3Spoiler7.SetActive(false); Car4Spoiler7.SetActive(false);
        Car1Spoiler8.SetActive(false); Car2Spoiler8.SetActive(false); Car3Spoiler8.SetActive(false); Car4Spoiler8.SetActive(false);
        Car1Spoiler9.SetActive(true); Car2Spoiler9.SetActive(true); Car3Spoiler9.SetActive(true); Car4Spoiler9.SetActive(true);
        Car1Spoiler10.SetActive(false); Car2Spoiler10.SetActive(false); Car3Spoiler10.SetActive(false); Car4Spoiler10.SetActive(false);
        Done_B.SetActive(true);
        SpoilerPannel.SetActive(false);
    }

    /// <summary>
    /// Shows spoiler variant 10, the last row. It closes SpoilerPannel like the other nine spoiler
    /// picks.
    /// </summary>
    public void Spoiler10()
    {
        Effect5.SetActive(true);
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Score.SetActive(true);
        Car1Spoiler1.SetActive(false); Car2Spoiler1.SetActive(false); Car3Spoiler1.SetActive(false); Car4Spoiler1.SetActive(false);
        Car1Spoiler2.SetActive(false); Car2Spoiler2.SetActive(false); Car3Spoiler2.SetActive(false); Car4Spoiler2.SetActive(false);
        Car1Spoiler3.SetActive(false); Car2Spoiler3.SetActive(false); Car3Spoiler3.SetActive(false); Car4Spoiler3.SetActive(false);
        Car1Spoiler4.SetActive(false); Car2Spoiler4.SetActive(false); Car3Spoiler4.SetActive(false); Car4Spoiler4.SetActive(false);
        Car1Spoiler5.SetActive(false); Car2Spoiler5.SetActive(false); Car3Spoiler5.SetActive(false); Car4Spoiler5.SetActive(false);
        Car1Spoiler6.SetActive(false); Car2Spoiler6.SetActive(false); Car3Spoiler6.SetActive(false); Car4Spoiler6.SetActive(false);
        Car1Spoiler7.SetActive(false); Car2Spoiler7.SetActive(false); Car3Spoiler7.SetActive(false); Car4Spoiler7.SetActive(false);
        Car1Spoiler8.SetActive(false); Car2Spoiler8.SetActive(false); Car3Spoiler8.SetActive(false); Car4Spoiler8.SetActive(false);
        Car1Spoiler9.SetActive(false); Car2Spoiler9.SetActive(false); Car3Spoiler9.SetActive(false); Car4Spoiler9.SetActive(false);
        Car1Spoiler10.SetActive(true); Car2Spoiler10.SetActive(true); Car3Spoiler10.SetActive(true); Car4Spoiler10.SetActive(true);
        Done_B.SetActive(true);
        SpoilerPannel.SetActive(false);
    }



    void Update()
    {

    }
}
