/*
 * Drives a car-customisation screen: a category button opens one option panel, and an option
 * button turns that part's chosen variant on for all four car models and the other variants off.
 * Each choice activates the next category's button in a fixed chain (paint, Tatto_B, Wheel_B,
 * Door_B, Spoiler_B, then Done_B), so parts are picked in that order. Done hides the screen's
 * controls, shows EndLevel2, writes SL2 to PlayerPrefs and sends an analytics event. Next may show
 * ads, clears static flags on the tool classes, and loads the SelectLevel scene two seconds later
 * through CheckAds. All visible state is held in the active flags of Inspector-assigned
 * GameObjects and in PlayerPrefs.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Analytics;
/// <summary>
/// None of the public methods take arguments, so each variant has its own method, and the variant
/// index lives only in the method name and in which fields it switches on. Every field used here
/// must be assigned in the Inspector: SetActive on an unassigned field throws, and the lines after
/// it in that method do not run.
/// </summary>
public class Level1_5Buttons : MonoBehaviour {
    /// <summary>
    /// Activated by Next when the delayed scene load is scheduled, so it stays on screen for the
    /// two seconds before SelectLevel replaces the scene.
    /// </summary>
    public GameObject Loading;

    /// <summary>
    /// Played with AudioSource.PlayClipAtPoint at this object's position. That call creates a
    /// temporary one-shot source, so this object needs no AudioSource component.
    /// </summary>
    public AudioClip Click;

    /// <summary>
    /// Effect1 to Effect5 are activated by the paint, tattoo, wheel, door and spoiler options
    /// respectively, and this class never deactivates them. SetActive(true) on an already active
    /// object changes nothing, so an effect driven by its own enabling runs only on the first
    /// choice in each category.
    /// </summary>
    public GameObject Effect1;

    public GameObject Effect2;

    public GameObject Effect3;

    public GameObject Effect4;

    public GameObject Effect5;

    /// <summary>
    /// Activated by every spoiler option, in the same call that reveals Done_B.
    /// </summary>
    public GameObject Score;

    /// <summary>
    /// Only Done touches this object. It hides it together with the category buttons when the level
    /// ends.
    /// </summary>
    public GameObject Paint2B;

    /// <summary>
    /// Shown by Done as the finishing view. Nothing in this class hides it again, so it stays
    /// visible until Next loads another scene.
    /// </summary>
    public GameObject EndLevel2;

    /// <summary>
    /// Tatto_B, Wheel_B, Door_B and Spoiler_B form a chain: any option in the previous category
    /// activates the next one, and Done deactivates all of them at once.
    /// </summary>
    public GameObject Tatto_B;

    public GameObject Wheel_B;

    public GameObject Door_B;

    public GameObject Spoiler_B;
    /// <summary>
    /// Activated by every spoiler option and hidden by Done itself, so in this class it becomes
    /// visible only after a spoiler has been chosen.
    /// </summary>
    public GameObject Done_B;
    /// <summary>
    /// Pause, ScoreB and Back are only ever deactivated, all three by Done.
    /// </summary>
    public GameObject Pause;
    public GameObject ScoreB;
    public GameObject Back;
    /// <summary>
    /// The five Green objects are activated when their category is opened, and no method here
    /// deactivates them. Each one therefore stays on once its category has been visited.
    /// </summary>
    public GameObject PaintGreen;
    public GameObject TattoGreen;
    public GameObject WheelGreen;
    public GameObject DoorGreen;
    public GameObject SpoilerGreen;
    /// <summary>
    /// Each category method leaves exactly one of these five panels active, and each option method
    /// closes its own panel after applying the choice. After any choice, no panel is open until a
    /// category button is pressed again.
    /// </summary>
    public GameObject PaintPannel;
    public GameObject TattoPannel;
    public GameObject WheelPannel;
    public GameObject DoorPannel;
    public GameObject SpoilerPannel;
    /// <summary>
    /// Car fields form a grid named by car (1 to 4) and variant index: five paint, tattoo, wheel
    /// and door variants per car, and ten spoiler variants. Option N of a part sets column N on for
    /// all four cars, so after any choice every car model shows the same variant of that part.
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
    /// Tattoo variants use the paint layout: 20 fields, written in full by each of Tatto1 to
    /// Tatto5.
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
    /// Wheel variants: 20 fields, all rewritten by each of Wheel1 to Wheel5.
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
    /// Door variants: 20 fields, all rewritten by each of Door1 to Door5.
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
    /// Spoiler variants run to ten per car, 40 fields in all. Each SpoilerN call writes every one
    /// of the 40: 4 on and 36 off.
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
	
    void Start()
    {
        once = true;

    }
    /// <summary>
    /// Leaves the level. It shows the loading object, possibly runs the ad calls, clears static
    /// state on the tool classes and schedules the scene change. All of this completes within this
    /// one call, well before the delayed load fires.
    /// </summary>
    public void Next()//ads
    {
		


        // The load is queued first, so it stays scheduled even if a later line in this method
        // throws. Invoke finds CheckAds by this name string, so renaming the method without
        // changing the string stops the scene from ever loading.
        Invoke("CheckAds", 2);//ads
        Loading.SetActive(true);
        // PlayerPrefs.GetInt returns 0 for a key that was never set, so by default this branch
        // runs. Only a stored R_Ads value of exactly 1 skips the click sound and both ad calls.
        if (PlayerPrefs.GetInt("R_Ads") != 1)//ads
        {
            // The click sound sits inside the branch, so it plays only when the ad calls also run.
            AudioSource.PlayClipAtPoint(Click, transform.position);
            // Asks the admob plugin's singleton for a banner-sized ad placed at the bottom centre
            // of the screen under the name defaultBanner.
            admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_CENTER, 0, "defaultBanner");
            LanteVexADS.LevelCompletedAD();
        }
		
		// These are static fields reached through their type names, and static fields keep their
		// values across scene loads. Without these assignments, flags and counters left over from
		// this level would still hold the same values when the next scene starts. Each assignment
		// is independent, so their order has no effect.
		CarInflatorTimeL2.TyreL_Air = false;
        CarInflatorTransform2.TyreL_Air_Check = false;

        CarInflatorTimeR2.TyreR_Air = false;
        CarInflatorTransform2.TyreR_Air_Check = false;
        // All four timer classes get Seconds set to 0: CarInflatorTimeL2 and CarInflatorTimeR2
        // here, CarTyreTimerL and CarTyreTimerR below.
        CarInflatorTimeL2.Seconds = 0;
        CarInflatorTimeR2.Seconds = 0;

        // The same left and right pair of resets for the second group of timer and inflator
        // classes, the ones without the 2 suffix.
        CarTyreTimerL.TyreL_Air = false;
        CarInflatorTransform.TyreL_Air_Check = false;

        CarTyreTimerR.TyreR_Air = false;
        CarInflatorTransform.TyreR_Air_Check = false;
        CarTyreTimerL.Seconds = 0;
        CarTyreTimerR.Seconds = 0;
        // CheckComplete on both tyre classes is set back to false, so the next scene reads false
        // until their own code sets it.
        TyreL2.CheckComplete = false;
        TyreR2.CheckComplete = false;
        // Every draggable tool's static dragging flag is cleared here. A flag left true in this
        // scene would otherwise still read true when the next scene's objects start.
        ScrewTyre2Transform.dragging = false;
        HarmerTransform.dragging = false;

        OilBottleTransform.dragging = false;


        // Tools that have an Off flag (PaintOff, WelderOff, TowerOff, HarmerOff, RustOff,
        // ScrewOff, WrenchOff) get it set to false next to their dragging flag.
        PaintBrushTransform.dragging = false;
        PaintBrushTransform.PaintOff = false;
        WeldingGunTransform.dragging=false;



        WeldingGunTransform.WelderOff=false;


        CarToweTransform2.TowerOff = false;

        HarmerTransform.HarmerOff = false;
        // RustBottleTransform, TrayTransform, RTransform, YTransform and GTransform each expose a
        // RustOff flag. All five are cleared along with their dragging flags.
        RustBottleTransform.dragging=false;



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
        // JackTransform only has its dragging flag cleared. This is the last reset before the
        // method returns, and the scheduled load follows two seconds later.
        JackTransform.dragging=false;

    }

    /// <summary>
    /// Reached only through the string-based Invoke in Next, two seconds after it. It checks
    /// nothing itself; it just loads a scene.
    /// </summary>
    private void CheckAds()
    {
		
		// Loads the scene by name, so a scene called SelectLevel must be in the build settings for
		// this call to succeed.
		Application.LoadLevel("SelectLevel");
        
    }

    /// <summary>
    /// Opens the paint panel and closes the other four, so switching categories never leaves two
    /// option panels open. PaintGreen is activated last here, while the other category methods
    /// activate their marker first. All five calls take effect in the same frame, so the order
    /// makes no visible difference.
    /// </summary>
    public void Paint()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        PaintPannel.SetActive(true);
        TattoPannel.SetActive(false);
        WheelPannel.SetActive(false);
        DoorPannel.SetActive(false);
        SpoilerPannel.SetActive(false);
        PaintGreen.SetActive(true);

    }
    /// <summary>
    /// Tattoo category: shows TattooGreen and TattoPannel and closes the paint, wheel, door and
    /// spoiler panels.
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
    /// Wheel category: WheelGreen and WheelPannel on, the other four panels off. As with every
    /// category method, pressing it again just repeats the same writes.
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
    /// Door category: DoorGreen and DoorPannel on, the other four panels off.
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
    /// Spoiler category: SpoilerGreen and SpoilerPannel on, the other four panels off.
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
    /// Ends the customisation step. It hides Pause, ScoreB, Back, all five category buttons and
    /// Done_B itself, and shows EndLevel2. If any of these fields is unassigned, SetActive throws
    /// and every later line, including the PlayerPrefs write, is skipped.
    /// </summary>
    public void Done()
    {
		Pause.SetActive(false);
		ScoreB.SetActive(false);
		Back.SetActive(false);
		// Sends one custom analytics event. The event name and its single parameter key are the
		// same string, and the value is 1.
		Analytics.CustomEvent("Car_Tunning_Level1_Completed", new Dictionary<string, object>
        {
            { "Car_Tunning_Level1_Completed", 1}
        });
		// EndLevel2 is shown before the category buttons are hidden. Both steps land in the same
		// frame, so no in-between state is drawn.
		EndLevel2.SetActive(true);
		Paint2B.SetActive(false);
		Tatto_B.SetActive(false);
		Wheel_B.SetActive(false);
		Door_B.SetActive(false);
		Spoiler_B.SetActive(false);
		// Stores 1 under SL2. Unity keeps PlayerPrefs in memory and writes them to disk on a
		// normal quit or on an explicit PlayerPrefs.Save call.
		PlayerPrefs.SetInt("SL2", 1);
		// Done_B is hidden last, so an exception on any earlier line leaves it visible and
		// pressable again.
		Done_B.SetActive(false);
		
		
        
        
    }
    /// <summary>
    /// Paint variant 1: the four Paint1 objects go active and the sixteen Paint2 to Paint5 objects
    /// inactive, 20 writes in total. Then Tatto_B appears and the paint panel closes, moving the
    /// player on to tattoos.
    /// </summary>
    public void Paint1()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
		Effect1.SetActive(true);


        // Here the chosen variant is set before the others are cleared. If one GameObject were
        // assigned to two paint fields, the later false would win and the chosen variant would end
        // up hidden.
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
        // Every paint option reveals Tatto_B, so any paint choice is enough to reach tattoos.
        Tatto_B.SetActive(true);
        PaintPannel.SetActive(false);


    }
    /// <summary>
    /// Paint variant 2: the Paint1 objects are cleared first, then the four Paint2 objects are
    /// enabled, then Paint3 to Paint5 are cleared. Choosing Paint2 after Paint1 turns Car1Paint1
    /// off and Car1Paint2 on in one frame, so no frame shows both.
    /// </summary>
    public void Paint2()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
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
    /// Paint variant 3. Effect1 is activated before the click sound here, while Paint1 and Paint2
    /// play the sound first; both happen in one call. Afterwards Car1Paint3 to Car4Paint3 are
    /// active and the other 16 paint objects inactive.
    /// </summary>
    public void Paint3()
    {
        Effect1.SetActive(true);
        AudioSource.PlayClipAtPoint(Click, transform.position);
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
    /// Paint variant 4, worked through: after the call Car1Paint4 to Car4Paint4 are on and the
    /// Paint1, Paint2, Paint3 and Paint5 objects of all four cars are off, 4 on and 16 off.
    /// </summary>
    public void Paint4()
    {
        Effect1.SetActive(true);
        AudioSource.PlayClipAtPoint(Click, transform.position);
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
    /// Paint variant 5, the highest paint index. Each call rewrites all 20 paint objects instead of
    /// toggling them, so pressing it twice leaves the same state as pressing it once.
    /// </summary>
    public void Paint5() {
        Effect1.SetActive(true);
        AudioSource.PlayClipAtPoint(Click, transform.position);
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
    /// Tattoo variant 1: the four Tatto1 objects on, Tatto2 to Tatto5 off. Then Wheel_B appears and
    /// the tattoo panel closes, so tattoos lead on to wheels the way paints lead on to tattoos.
    /// </summary>
    public void Tatto1()
    {
     
		Effect2.SetActive(true);
        AudioSource.PlayClipAtPoint(Click, transform.position);
        // As in Paint1, the chosen objects are set before the others are cleared, so a GameObject
        // shared between two tattoo fields would end inactive.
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
        // Wheel_B is activated by all five tattoo options, so reaching wheels does not depend on
        // which tattoo was picked.
        Wheel_B.SetActive(true);
        TattoPannel.SetActive(false);


    }
    /// <summary>
    /// Tattoo variant 2: Tatto1 objects off, Tatto2 objects on, Tatto3 to Tatto5 off. Effect2 is
    /// activated for every tattoo choice, not only this one.
    /// </summary>
    public void Tatto2() {
        Effect2.SetActive(true);

        AudioSource.PlayClipAtPoint(Click, transform.position);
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
    /// Tattoo variant 3: after the call, 4 of the 20 tattoo objects are active (Car1Tatto3 to
    /// Car4Tatto3), then Wheel_B is shown.
    /// </summary>
    public void Tatto3()
    { Effect2.SetActive(true);

        AudioSource.PlayClipAtPoint(Click, transform.position);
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
    /// Tattoo variant 4. Every one of the 20 tattoo fields must be assigned: an unassigned one
    /// throws mid-way, leaving TattoPannel open and Wheel_B hidden.
    /// </summary>
    public void Tatto4()
    {
        Effect2.SetActive(true);

        AudioSource.PlayClipAtPoint(Click, transform.position);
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
    /// Tattoo variant 5, the last tattoo option. Any earlier tattoo choice, 1 to 4, is switched off
    /// before the Tatto5 objects come on.
    /// </summary>
    public void Tatto5()
    {

        Effect2.SetActive(true);
        AudioSource.PlayClipAtPoint(Click, transform.position);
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
    /// Wheel variant 1 for all four cars, the other 16 wheel objects off. Then Door_B is revealed
    /// and the wheel panel closed.
    /// </summary>
    public void Wheel1() {
        Effect3.SetActive(true);

        AudioSource.PlayClipAtPoint(Click, transform.position);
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
        // Door_B is activated by every wheel option, so any wheel choice opens the way to doors.
        Door_B.SetActive(true);
        WheelPannel.SetActive(false);


    }
    /// <summary>
    /// Wheel variant 2: the Wheel1 objects are switched off first, then the four Wheel2 objects on,
    /// then Wheel3 to Wheel5 off.
    /// </summary>
    public void Wheel2()
    {
        Effect3.SetActive(true);

        AudioSource.PlayClipAtPoint(Click, transform.position);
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
    /// Wheel variant 3: Car1Wheel3 to Car4Wheel3 end active and the other 16 wheel objects
    /// inactive, then Door_B is shown.
    /// </summary>
    public void Wheel3()
    {
        Effect3.SetActive(true);

        AudioSource.PlayClipAtPoint(Click, transform.position);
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
    /// Wheel variant 4. As with every option method, the panel closes only after all 20 writes
    /// succeed, because it is the last line.
    /// </summary>
    public void Wheel4()
    {
        Effect3.SetActive(true);

        AudioSource.PlayClipAtPoint(Click, transform.position);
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
    /// Wheel variant 5, the highest wheel index. Afterwards only the four Wheel5 objects are active
    /// among the wheel fields.
    /// </summary>
    public void Wheel5()
    {
        Effect3.SetActive(true);

        AudioSource.PlayClipAtPoint(Click, transform.position);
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
    /// Door variant 1 on all four cars, Door2 to Door5 off. Then Spoiler_B is revealed and the door
    /// panel closed.
    /// </summary>
    public void Door1()
    {
		Effect4.SetActive(true);
        AudioSource.PlayClipAtPoint(Click, transform.position);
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
        // Spoiler_B is activated by all five door options, so any door choice leads on to
        // spoilers.
        Spoiler_B.SetActive(true);
        DoorPannel.SetActive(false);

    }
    /// <summary>
    /// Door variant 2: Door1 objects off, the four Door2 objects on, Door3 to Door5 off, then
    /// Spoiler_B is shown.
    /// </summary>
    public void Door2() {
		Effect4.SetActive(true);
        AudioSource.PlayClipAtPoint(Click, transform.position);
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
    /// Door variant 3: 4 of the 20 door objects left active (Car1Door3 to Car4Door3).
    /// </summary>
    public void Door3()
    {
		Effect4.SetActive(true);
        AudioSource.PlayClipAtPoint(Click, transform.position);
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
    /// Door variant 4. Effect4 is activated for every door choice, and only the first activation
    /// changes its state.
    /// </summary>
    public void Door4()
    {
		Effect4.SetActive(true);
        AudioSource.PlayClipAtPoint(Click, transform.position);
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
    /// Door variant 5, the highest door index. All 20 door fields are rewritten, so the result does
    /// not depend on any earlier door choice.
    /// </summary>
    public void Door5()
    {
		Effect4.SetActive(true);
        AudioSource.PlayClipAtPoint(Click, transform.position);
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
    /// Spoiler variant 1, the last category before Done. Besides switching spoiler objects, it
    /// shows Score and, at the end, Done_B.
    /// </summary>
    public void Spoiler1()
    {
        // Every spoiler option writes the same three values, YB5 = 0, GB5 = 1 and RB5 = 0, so the
        // stored result does not depend on which spoiler is chosen. These writes come first, so
        // they persist even if a later SetActive throws.
        PlayerPrefs.SetInt("YB5", 0);
        PlayerPrefs.SetInt("GB5", 1);
        PlayerPrefs.SetInt("RB5", 0);
        Effect5.SetActive(true);
        AudioSource.PlayClipAtPoint(Click, transform.position);
		// Score is activated on each spoiler choice. Once it is active, later choices leave it
		// unchanged.
		Score.SetActive(true);
        // Each spoiler option writes all 40 spoiler fields. Here the four Spoiler1 objects go on
        // and the 36 objects for variants 2 to 10 go off.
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
        // Revealing Done_B completes the chain, and the spoiler panel is closed after it.
        Done_B.SetActive(true);
        SpoilerPannel.SetActive(false);


    }
    /// <summary>
    /// Spoiler variant 2: the same three PlayerPrefs writes and Score, then Spoiler1 objects off,
    /// the four Spoiler2 objects on, and variants 3 to 10 off.
    /// </summary>
    public void Spoiler2()
    {
		PlayerPrefs.SetInt("YB5", 0);
        PlayerPrefs.SetInt("GB5", 1);
        PlayerPrefs.SetInt("RB5", 0);
        Effect5.SetActive(true);
        AudioSource.PlayClipAtPoint(Click, transform.position);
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
    /// Spoiler variant 3: afterwards Car1Spoiler3 to Car4Spoiler3 are active and 36 spoiler objects
    /// inactive, then Done_B appears.
    /// </summary>
    public void Spoiler3()
    {
		PlayerPrefs.SetInt("YB5", 0);
        PlayerPrefs.SetInt("GB5", 1);
        PlayerPrefs.SetInt("RB5", 0);
        Effect5.SetActive(true);
        AudioSource.PlayClipAtPoint(Click, transform.position);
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
    /// Spoiler variant 4. Like the others, it overwrites YB5, GB5 and RB5 with the same 0, 1, 0
    /// values on every press.
    /// </summary>
    public void Spoiler4()
    {
		PlayerPrefs.SetInt("YB5", 0);
        PlayerPrefs.SetInt("GB5", 1);
        PlayerPrefs.SetInt("RB5", 0);
        Effect5.SetActive(true);
        AudioSource.PlayClipAtPoint(Click, transform.position);
		Score.SetActive(true);
        Car1Spoiler1.SetActive(false);

        Car2Spoiler1.SetActive(false);

        Car3Spoiler1.SetActive(false);

        Car4Spoiler1.SetActive(false);
        Car1Spoiler2.SetActive(false);

        Car2Spoiler2.SetActive(false);

        Car3Spoiler2.SetActive(false);

        Car4Spoiler2.SetActive(false);
        // The Spoiler3 objects are cleared just before the four Spoiler4 objects are enabled.
        // Car1Spoiler3 and Car1Spoiler4 therefore never end active together after this call.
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
    /// Spoiler variant 5: the four Spoiler5 objects on, variants 1 to 4 and 6 to 10 off, 40 writes
    /// in total.
    /// </summary>
    public void Spoiler5()
    {
       
        PlayerPrefs.SetInt("YB5", 0);
        PlayerPrefs.SetInt("GB5", 1);
        PlayerPrefs.SetInt("RB5", 0);
        Effect5.SetActive(true);
        AudioSource.PlayClipAtPoint(Click, transform.position);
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
    /// Spoiler variant 6. Pressing it twice rewrites the same 40 states and the same three
    /// PlayerPrefs values, so the result matches a single press.
    /// </summary>
    public void Spoiler6()
    {
        
        PlayerPrefs.SetInt("YB5", 0);
        PlayerPrefs.SetInt("GB5", 1);
        PlayerPrefs.SetInt("RB5", 0);
        Effect5.SetActive(true);
        AudioSource.PlayClipAtPoint(Click, transform.position);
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
    /// Spoiler variant 7: 4 of the 40 spoiler objects end active (Car1Spoiler7 to Car4Spoiler7),
    /// then Done_B is shown and the panel closed.
    /// </summary>
    public void Spoiler7()
    {
    
        PlayerPrefs.SetInt("YB5", 0);
        PlayerPrefs.SetInt("GB5", 1);
        PlayerPrefs.SetInt("RB5", 0);
        Effect5.SetActive(true);
        AudioSource.PlayClipAtPoint(Click, transform.position);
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
    /// Spoiler variant 8. Any spoiler choice, this one included, is enough for Done_B to appear.
    /// </summary>
    public void Spoiler8()
    {
       
        PlayerPrefs.SetInt("YB5", 0);
        PlayerPrefs.SetInt("GB5", 1);
        PlayerPrefs.SetInt("RB5", 0);
        Effect5.SetActive(true);
        AudioSource.PlayClipAtPoint(Click, transform.position);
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
    /// Spoiler variant 9: variants 1 to 8 and 10 are cleared around the four Spoiler9 objects,
    /// which are switched on.
    /// </summary>
    public void Spoiler9()
    {
     
        PlayerPrefs.SetInt("YB5", 0);
        PlayerPrefs.SetInt("GB5", 1);
        PlayerPrefs.SetInt("RB5", 0);
        Effect5.SetActive(true);
        AudioSource.PlayClipAtPoint(Click, transform.position);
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

    }public void Spoiler10()
    {
     
        // Spoiler variant 10, the highest spoiler index. It sets the same 0, 1, 0 values under
        // YB5, GB5 and RB5 as the other nine options before any object is touched.
        PlayerPrefs.SetInt("YB5", 0);
        PlayerPrefs.SetInt("GB5", 1);
        PlayerPrefs.SetInt("RB5", 0);
        Effect5.SetActive(true);
        AudioSource.PlayClipAtPoint(Click, transform.position);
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





        // The chosen variant is written after all 36 other spoiler objects are cleared. A
        // GameObject shared with another spoiler field would therefore end active here.
        Car1Spoiler10.SetActive(true);




        Car2Spoiler10.SetActive(true);




        Car3Spoiler10.SetActive(true);




        Car4Spoiler10.SetActive(true);







        // Done_B appears only after all 40 spoiler writes succeed, so an unassigned spoiler field
        // keeps the player from reaching Done through this path.
        Done_B.SetActive(true);



        // Closing the spoiler panel is the final step. With Done_B visible, the remaining action
        // in this class is Done.
        SpoilerPannel.SetActive(false);



    }





    // Update is called once per frame




    void Update () {

    }
}
