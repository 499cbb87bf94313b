/*
 * Runs a shop screen that unlocks items by comparing an integer stored in PlayerPrefs under
 * "Diamond" with a fixed price, and records each unlock as a PlayerPrefs flag from SL3D1 to
 * SL3D83. Start runs once before the first frame, reads all 83 flags and hides the lock overlay of
 * each flag equal to 1, so earlier unlocks still show after the scene reloads. The public
 * parameterless handlers can be bound to UI Button click events. Each one plays Click and then
 * either writes its flag, hides its overlay and enables one of PS2 to PS5, or shows
 * NotEnoughCredit. The Diamond value is only read in this class, and the flag-to-overlay pairing
 * in Start must match the pairing in the handlers.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Level3Diamond_Unlock : MonoBehaviour {

	/// <summary>
	/// Each successful handler enables one of these, the one whose digit equals the price that
	/// handler checks. For example, DryerB3 requires 5 and enables PS5. No code here ever
	/// deactivates them.
	/// </summary>
	public GameObject PS2, PS3, PS4, PS5;
	/// <summary>
	/// Every handler plays this before it checks the balance, so a press that fails still clicks.
	/// PlayClipAtPoint plays the clip from a temporary source at this object's position, so this
	/// object needs no AudioSource of its own.
	/// </summary>
	public AudioClip Click;
	/// <summary>
	/// Enabled whenever the Diamond balance is below a handler's price; this class never sets it
	/// inactive again.
	/// </summary>
	public GameObject NotEnoughCredit;
	/// <summary>
	/// Lock overlays, one per SL3D flag, grouped by item with a digit for the variant (F3Lock pairs
	/// with SL3D1). Start and the handlers only ever deactivate them, so once an overlay is cleared
	/// it stays hidden for the rest of the scene.
	/// </summary>
	public GameObject F3Lock, F4Lock, F5Lock, F6Lock, S3Lock, S4Lock, S5Lock, S6Lock, SL3Lock, SL4Lock, SL5Lock, SL6Lock;
	public GameObject D3Lock, D4Lock, D5Lock, D6Lock, T3Lock, T4Lock, T5Lock, T6Lock, I3Lock, I4Lock, I5Lock, I6Lock, H3Lock, H4Lock, H5Lock, H6Lock;
	/// <summary>
	/// RR2Lock has a single flag, SL3D33, unlike the four-variant groups on either side of it in
	/// the numbering.
	/// </summary>
	public GameObject WG3Lock, WG4Lock, WG5Lock, WG6Lock, RR2Lock, W2G3Lock, W2G4Lock, W2G5Lock, W2G6Lock, B1C3Lock, B1C4Lock, B1C5Lock, B1C6Lock;
	/// <summary>
	/// RR22Lock uses SL3D49, and BrushLock uses SL3D54, which sits between the Hammer2 and
	/// Inflator2 flags.
	/// </summary>
	public GameObject B2C3Lock, B2C4Lock, B2C5Lock, B2C6Lock, WR3Lock, WR4Lock, WR5Lock, RR22Lock, H23Lock, H24Lock, H25Lock, H26Lock, BrushLock, I23Lock, I24Lock, I25Lock, I26Lock;
	/// <summary>
	/// ScrewDriverLock has one flag, SL3D67, which only ScrewDriverB6 sets.
	/// </summary>
	public GameObject Wheel1C3Lock, Wheel1C4Lock, Wheel1C5Lock, Wheel1C6Lock, Wheel2C3Lock, Wheel2C4Lock, Wheel2C5Lock, Wheel2C6Lock, ScrewDriverLock; 
	/// <summary>
	/// Paint, Tattoo, Tyre and Door each have three overlays, for variants 3 to 5. SpoilerB4, B6,
	/// B8 and B10 clear SP3Lock through SP6Lock.
	/// </summary>
	public GameObject P3Lock, P4Lock, P5Lock, TT3Lock, TT4Lock, TT5Lock, TY3Lock, TY4Lock, TY5Lock, DD3Lock, DD4Lock, DD5Lock, SP3Lock, SP4Lock, SP5Lock, SP6Lock;

	/// <summary>
	/// PlayerPrefs.GetInt returns 0 for a key that was never written. On first run every comparison
	/// therefore fails, and each overlay keeps the active state the scene gave it. A flag holding
	/// any value other than 1 also leaves its overlay alone. If an overlay field is unassigned and
	/// its flag is 1, the call throws, and the checks after it in this method do not run.
	/// </summary>
	void Start () {
		//Flush
		if(PlayerPrefs.GetInt("SL3D1")==1){
			// Flush flags SL3D1 to SL3D4 clear F3Lock to F6Lock, the same pairs FlushB3 to FlushB6
			// write.
			F3Lock.SetActive(false);
		}
		if(PlayerPrefs.GetInt("SL3D2")==1){
			F4Lock.SetActive(false);
		}
		if(PlayerPrefs.GetInt("SL3D3")==1){
			F5Lock.SetActive(false);
		}
		if(PlayerPrefs.GetInt("SL3D4")==1){
			F6Lock.SetActive(false);
		}
		//Sponge
		if(PlayerPrefs.GetInt("SL3D5")==1){
			// Sponge flags SL3D5 to SL3D8 pair with S3Lock to S6Lock.
			S3Lock.SetActive(false);
		}
		if(PlayerPrefs.GetInt("SL3D6")==1){
			S4Lock.SetActive(false);
		}
		if(PlayerPrefs.GetInt("SL3D7")==1){
			S5Lock.SetActive(false);
		}
		if(PlayerPrefs.GetInt("SL3D8")==1){
			S6Lock.SetActive(false);
		}
		//Sponge Light
		if(PlayerPrefs.GetInt("SL3D9")==1){
			// Sponge Light flags SL3D9 to SL3D12 pair with SL3Lock to SL6Lock.
			SL3Lock.SetActive(false);
		}
		if(PlayerPrefs.GetInt("SL3D10")==1){
			SL4Lock.SetActive(false);
		}
		if(PlayerPrefs.GetInt("SL3D11")==1){
			SL5Lock.SetActive(false);
		}
		if(PlayerPrefs.GetInt("SL3D12")==1){
			SL6Lock.SetActive(false);
		}
		//Dryer
		if(PlayerPrefs.GetInt("SL3D13")==1){
			// Dryer flags SL3D13 to SL3D16 pair with D3Lock to D6Lock.
			D3Lock.SetActive(false);
		}
		if(PlayerPrefs.GetInt("SL3D14")==1){
			D4Lock.SetActive(false);
		}
		if(PlayerPrefs.GetInt("SL3D15")==1){
			D5Lock.SetActive(false);
		}
		if(PlayerPrefs.GetInt("SL3D16")==1){
			D6Lock.SetActive(false);
		}
		//Tower
		if(PlayerPrefs.GetInt("SL3D17")==1){
			// Tower flags SL3D17 to SL3D20 pair with T3Lock to T6Lock.
			T3Lock.SetActive(false);
		}
		if(PlayerPrefs.GetInt("SL3D18")==1){
			T4Lock.SetActive(false);
		}
		if(PlayerPrefs.GetInt("SL3D19")==1){
			T5Lock.SetActive(false);
		}
		if(PlayerPrefs.GetInt("SL3D20")==1){
			T6Lock.SetActive(false);
		}
		//Inflator
		if(PlayerPrefs.GetInt("SL3D21")==1){
			// Inflator flags SL3D21 to SL3D24 pair with I3Lock to I6Lock.
			I3Lock.SetActive(false);
		}
		if(PlayerPrefs.GetInt("SL3D22")==1){
			I4Lock.SetActive(false);
		}
		if(PlayerPrefs.GetInt("SL3D23")==1){
			I5Lock.SetActive(false);
		}
		if(PlayerPrefs.GetInt("SL3D24")==1){
			I6Lock.SetActive(false);
		}
		//Hammer
		if(PlayerPrefs.GetInt("SL3D25")==1){
			// Hammer flags SL3D25 to SL3D28 pair with H3Lock to H6Lock.
			H3Lock.SetActive(false);
		}
		if(PlayerPrefs.GetInt("SL3D26")==1){
			H4Lock.SetActive(false);
		}
		if(PlayerPrefs.GetInt("SL3D27")==1){
			H5Lock.SetActive(false);
		}
		if(PlayerPrefs.GetInt("SL3D28")==1){
			H6Lock.SetActive(false);
		}
		//WeldingGun
		if(PlayerPrefs.GetInt("SL3D29")==1){
			// WeldingGun flags SL3D29 to SL3D32 pair with WG3Lock to WG6Lock.
			WG3Lock.SetActive(false);
		}
		if(PlayerPrefs.GetInt("SL3D30")==1){
			WG4Lock.SetActive(false);
		}
		if(PlayerPrefs.GetInt("SL3D31")==1){
			WG5Lock.SetActive(false);
		}
		if(PlayerPrefs.GetInt("SL3D32")==1){
			WG6Lock.SetActive(false);
		}
		//RustRemover
		if(PlayerPrefs.GetInt("SL3D33")==1){
			// RustRemover has one overlay, so only SL3D33 is read here, and the WeldingGun2 block
			// resumes the four-variant pattern at SL3D34.
			RR2Lock.SetActive(false);
		}
		//WeldingGun2
		if(PlayerPrefs.GetInt("SL3D34")==1){
			W2G3Lock.SetActive(false);
		}
		if(PlayerPrefs.GetInt("SL3D35")==1){
			W2G4Lock.SetActive(false);
		}
		if(PlayerPrefs.GetInt("SL3D36")==1){
			W2G5Lock.SetActive(false);
		}
		if(PlayerPrefs.GetInt("SL3D37")==1){
			W2G6Lock.SetActive(false);
		}
		//Bulb1
		if(PlayerPrefs.GetInt("SL3D38")==1){
			// Bulb1 flags SL3D38 to SL3D41 pair with B1C3Lock to B1C6Lock, and Bulb2 follows at
			// SL3D42 to SL3D45.
			B1C3Lock.SetActive(false);
		}
		if(PlayerPrefs.GetInt("SL3D39")==1){
			B1C4Lock.SetActive(false);
		}
		if(PlayerPrefs.GetInt("SL3D40")==1){
			B1C5Lock.SetActive(false);
		}
		if(PlayerPrefs.GetInt("SL3D41")==1){
			B1C6Lock.SetActive(false);
		}
		//Bulb2
		if(PlayerPrefs.GetInt("SL3D42")==1){
			B2C3Lock.SetActive(false);
		}
		if(PlayerPrefs.GetInt("SL3D43")==1){
			B2C4Lock.SetActive(false);
		}
		if(PlayerPrefs.GetInt("SL3D44")==1){
			B2C5Lock.SetActive(false);
		}
		if(PlayerPrefs.GetInt("SL3D45")==1){
			B2C6Lock.SetActive(false);
		}
		//Wrench
		if(PlayerPrefs.GetInt("SL3D46")==1){
			// Wrench has three variants, SL3D46 to SL3D48, so the next flag, SL3D49, goes to
			// RR22Lock.
			WR3Lock.SetActive(false);
		}
		if(PlayerPrefs.GetInt("SL3D47")==1){
			WR4Lock.SetActive(false);
		}
		if(PlayerPrefs.GetInt("SL3D48")==1){
			WR5Lock.SetActive(false);
		}
		//RustRemover2
		if(PlayerPrefs.GetInt("SL3D49")==1){
			RR22Lock.SetActive(false);
		}
		//Hammer2
		if(PlayerPrefs.GetInt("SL3D50")==1){
			// Hammer2 flags SL3D50 to SL3D53 pair with H23Lock to H26Lock, and SL3D54 then pairs
			// with BrushLock.
			H23Lock.SetActive(false);
		}
		if(PlayerPrefs.GetInt("SL3D51")==1){
			H24Lock.SetActive(false);
		}
		if(PlayerPrefs.GetInt("SL3D52")==1){
			H25Lock.SetActive(false);
		}
		if(PlayerPrefs.GetInt("SL3D53")==1){
			H26Lock.SetActive(false);
		}
		if(PlayerPrefs.GetInt("SL3D54")==1){
			BrushLock.SetActive(false);
		}
		//Inflator2
		if(PlayerPrefs.GetInt("SL3D55")==1){
			I23Lock.SetActive(false);
		}
		if(PlayerPrefs.GetInt("SL3D56")==1){
			I24Lock.SetActive(false);
		}
		if(PlayerPrefs.GetInt("SL3D57")==1){
			I25Lock.SetActive(false);
		}
		if(PlayerPrefs.GetInt("SL3D58")==1){
			I26Lock.SetActive(false);
		}
		//Wheel1
		if(PlayerPrefs.GetInt("SL3D59")==1){
			// Wheel1 uses SL3D59 to SL3D62 and Wheel2 uses SL3D63 to SL3D66, each clearing its C3
			// to C6 overlays in order.
			Wheel1C3Lock.SetActive(false);
		}
		if(PlayerPrefs.GetInt("SL3D60")==1){
			Wheel1C4Lock.SetActive(false);
		}
		if(PlayerPrefs.GetInt("SL3D61")==1){
			Wheel1C5Lock.SetActive(false);
		}
		if(PlayerPrefs.GetInt("SL3D62")==1){
			Wheel1C6Lock.SetActive(false);
		}
		//Wheel2
		if(PlayerPrefs.GetInt("SL3D63")==1){
			Wheel2C3Lock.SetActive(false);
		}
		if(PlayerPrefs.GetInt("SL3D64")==1){
			Wheel2C4Lock.SetActive(false);
		}
		if(PlayerPrefs.GetInt("SL3D65")==1){
			Wheel2C5Lock.SetActive(false);
		}
		if(PlayerPrefs.GetInt("SL3D66")==1){
			Wheel2C6Lock.SetActive(false);
		}
		//ScrewDriver
		if(PlayerPrefs.GetInt("SL3D67")==1){
			ScrewDriverLock.SetActive(false);
		}
		//Paint
		if(PlayerPrefs.GetInt("SL3D68")==1){
			// Paint, Tattoo, Tyre and Door take three consecutive flags each, from SL3D68 to
			// SL3D79.
			P3Lock.SetActive(false);
		}
		if(PlayerPrefs.GetInt("SL3D69")==1){
			P4Lock.SetActive(false);
		}
		if(PlayerPrefs.GetInt("SL3D70")==1){
			P5Lock.SetActive(false);
		}
		//Tatoo
		if(PlayerPrefs.GetInt("SL3D71")==1){
			TT3Lock.SetActive(false);
		}
		if(PlayerPrefs.GetInt("SL3D72")==1){
			TT4Lock.SetActive(false);
		}
		if(PlayerPrefs.GetInt("SL3D73")==1){
			TT5Lock.SetActive(false);
		}
		//Tyre
		if(PlayerPrefs.GetInt("SL3D74")==1){
			TY3Lock.SetActive(false);
		}
		if(PlayerPrefs.GetInt("SL3D75")==1){
			TY4Lock.SetActive(false);
		}
		if(PlayerPrefs.GetInt("SL3D76")==1){
			TY5Lock.SetActive(false);
		}
		//Door
		if(PlayerPrefs.GetInt("SL3D77")==1){
			DD3Lock.SetActive(false);
		}
		if(PlayerPrefs.GetInt("SL3D78")==1){
			DD4Lock.SetActive(false);
		}
		if(PlayerPrefs.GetInt("SL3D79")==1){
			DD5Lock.SetActive(false);
		}
		//Spoiler
		if(PlayerPrefs.GetInt("SL3D80")==1){
			// Spoiler flags SL3D80 to SL3D83 pair with SP3Lock to SP6Lock, although the matching
			// handlers are suffixed B4, B6, B8 and B10.
			SP3Lock.SetActive(false);
		}
		if(PlayerPrefs.GetInt("SL3D81")==1){
			SP4Lock.SetActive(false);
		}
		if(PlayerPrefs.GetInt("SL3D82")==1){
			SP5Lock.SetActive(false);
		}
		if(PlayerPrefs.GetInt("SL3D83")==1){
			SP6Lock.SetActive(false);
		}
	}
	//Flush
	public void FlushB3(){
		// Every handler below follows this pattern: click, then a >= test on the stored Diamond
		// count. Flush costs 4. With 4 or more, SL3D1 becomes 1, PS4 is enabled and F3Lock is
		// hidden. With 3, the test 3>=4 fails, only NotEnoughCredit appears, and nothing is
		// written.
		AudioSource.PlayClipAtPoint (Click, transform.position);
		// An absent Diamond key reads as 0, which fails every price in this class because the
		// lowest price is 2.
		if(PlayerPrefs.GetInt("Diamond")>=4){
			// No PlayerPrefs.Save call follows, so the flag reaches storage when Unity flushes
			// preferences itself, for example on a normal application quit.
			PlayerPrefs.SetInt("SL3D1",1); //D1=Flush_03
			PS4.SetActive(true);
			F3Lock.SetActive(false);
		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	/// <summary>
	/// Pressing an already unlocked item again passes the same test, writes 1 again and sets PS4
	/// active again. The stored state ends up the same as after the first press.
	/// </summary>
	public void FlushB4(){
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=4){
			PlayerPrefs.SetInt("SL3D2",1); //D2=Flush_04
			PS4.SetActive(true);
			F4Lock.SetActive(false);
		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	public void FlushB5(){
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=4){
			PlayerPrefs.SetInt("SL3D3",1); //D3=Flush_05
			PS4.SetActive(true);
			F5Lock.SetActive(false);
		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	public void FlushB6(){
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=4){
			PlayerPrefs.SetInt("SL3D4",1); //D4=Flush_06
			PS4.SetActive(true);
			F6Lock.SetActive(false);
		}
		else{
			NotEnoughCredit.SetActive(true);
		}

	}
	//Sponge
	public void SpongB3(){
		// Sponge variants cost 3 and enable PS3. A balance of 3 passes here but would fail
		// FlushB3, which needs 4.
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=3){
			PlayerPrefs.SetInt("SL3D5",1); //D5=Sponge_3
			PS3.SetActive(true);
			S3Lock.SetActive(false);
		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	public void SpongB4(){
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=3){
			PlayerPrefs.SetInt("SL3D6",1); //D6=Sponge_4
			PS3.SetActive(true);
			S4Lock.SetActive(false);
		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	public void SpongB5(){
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=3){
			PlayerPrefs.SetInt("SL3D7",1); //D7=Sponge_5
			PS3.SetActive(true);
			S5Lock.SetActive(false);
		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	public void SpongB6(){
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=3){
			PlayerPrefs.SetInt("SL3D8",1); //D8=Sponge_6
			PS3.SetActive(true);
			S6Lock.SetActive(false);
		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	//Sponge Light
	public void SpongBL3(){
		// Sponge Light variants cost 2 and enable PS2, using flags SL3D9 to SL3D12.
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=2){
			PlayerPrefs.SetInt("SL3D9",1); //D9=Sponge_Light_03
			PS2.SetActive(true);
			SL3Lock.SetActive(false);
		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	public void SpongBL4(){
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=2){
			PlayerPrefs.SetInt("SL3D10",1); //D10=Sponge_Light_04
			// The three calls in the success branch do not depend on each other, so hiding the
			// overlay before enabling PS2 gives the same result as the opposite order used in
			// SpongBL3.
			SL4Lock.SetActive(false);
			PS2.SetActive(true);
		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	public void SpongBL5(){
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=2){
			PlayerPrefs.SetInt("SL3D11",1); //D11=Sponge_Light_05
			SL5Lock.SetActive(false);
			PS2.SetActive(true);

		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	public void SpongBL6(){
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=2){
			PlayerPrefs.SetInt("SL3D12",1); //D12=Sponge_Light_06
			PS2.SetActive(true);
			SL6Lock.SetActive(false);
		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	//Dryer
	public void DryerB3(){
		// Dryer variants cost 5, enable PS5 and use flags SL3D13 to SL3D16. With a balance of 4
		// the test 4>=5 fails and NotEnoughCredit is shown.
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=5){
			PlayerPrefs.SetInt("SL3D13",1); //D13=Dryer_3
			D3Lock.SetActive(false);
			PS5.SetActive(true);
		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	public void DryerB4(){
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=5){
			PlayerPrefs.SetInt("SL3D14",1); //D14=Dryer_4
			D4Lock.SetActive(false);
			PS5.SetActive(true);
		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	public void DryerB5(){
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=5){
			PlayerPrefs.SetInt("SL3D15",1); //D15=Dryer_5
			D5Lock.SetActive(false);
			PS5.SetActive(true);
			
		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	public void DryerB6(){
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=5){
			PlayerPrefs.SetInt("SL3D16",1); //D16=Dryer_6
			D6Lock.SetActive(false);
			PS5.SetActive(true);
		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	//Tower
	public void TowerB3(){
		// Tower variants cost 4, enable PS4 and use flags SL3D17 to SL3D20.
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=4){
			PlayerPrefs.SetInt("SL3D17",1); //D17=Tower_3
			T3Lock.SetActive(false);
			PS4.SetActive(true);
		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	public void TowerB4(){
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=4){
			PlayerPrefs.SetInt("SL3D18",1); //D18=Tower_4
			T4Lock.SetActive(false);
			PS4.SetActive(true);
			
		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	public void TowerB5(){
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=4){
			PlayerPrefs.SetInt("SL3D19",1); //D19=Tower_5
			PS4.SetActive(true);
			T5Lock.SetActive(false);
		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	public void TowerB6(){
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=4){
			PlayerPrefs.SetInt("SL3D20",1); //D20=Tower_6
			PS4.SetActive(true);
			T6Lock.SetActive(false);
		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	//Inflator
	public void InflatorB3(){
		// Inflator variants cost 5, enable PS5 and use flags SL3D21 to SL3D24.
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=5){
			PlayerPrefs.SetInt("SL3D21",1); //D21=Inflator_3
			I3Lock.SetActive(false);
			PS5.SetActive(true);
		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	public void InflatorB4(){
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=5){
			PlayerPrefs.SetInt("SL3D22",1); //D22=Inflator_4
			I4Lock.SetActive(false);
			PS5.SetActive(true);
		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	public void InflatorB5(){
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=5){
			PlayerPrefs.SetInt("SL3D23",1); //D23=Inflator_5
			I5Lock.SetActive(false);
			PS5.SetActive(true);
		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	public void InflatorB6(){
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=5){
			PlayerPrefs.SetInt("SL3D24",1); //D24=Inflator_6
			I6Lock.SetActive(false);
			PS5.SetActive(true);
		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	//Hammer
	public void HammerB3(){
		// Hammer variants cost 4, enable PS4 and use flags SL3D25 to SL3D28.
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=4){
			PlayerPrefs.SetInt("SL3D25",1); //D25=Hammer_3
			H3Lock.SetActive(false);
			PS4.SetActive(true);
		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	public void HammerB4(){
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=4){
			PlayerPrefs.SetInt("SL3D26",1); //D26=Hammer_4
			H4Lock.SetActive(false);
			PS4.SetActive(true);
		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	public void HammerB5(){
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=4){
			PlayerPrefs.SetInt("SL3D27",1); //D27=Hammer_5
			H5Lock.SetActive(false);
			PS4.SetActive(true);
		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	public void HammerB6(){
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=4){
			PlayerPrefs.SetInt("SL3D28",1); //D28=Hammer_6
			H6Lock.SetActive(false);
			PS4.SetActive(true);
		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	//WeldingGun
	public void WeldingGunB3(){
		// WeldingGun variants cost 4, enable PS4 and use flags SL3D29 to SL3D32.
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=4){
			PlayerPrefs.SetInt("SL3D29",1); //D29=Welding_Gun_3
			WG3Lock.SetActive(false);
			PS4.SetActive(true);
		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	public void WeldingGunB4(){
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=4){
			PlayerPrefs.SetInt("SL3D30",1); //D30=Welding_Gun_4
			WG4Lock.SetActive(false);
			PS4.SetActive(true);
		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	public void WeldingGunB5(){
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=4){
			PlayerPrefs.SetInt("SL3D31",1); //D31=Welding_Gun_5
			WG5Lock.SetActive(false);
			PS4.SetActive(true);
		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	public void WeldingGunB6(){
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=4){
			PlayerPrefs.SetInt("SL3D32",1); //D32=Welding_Gun_6
			WG6Lock.SetActive(false);
			PS4.SetActive(true);
		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	//RustRemover
	public void RustRemoverB2(){
		// The single RustRemover unlock costs 5, writes SL3D33 and clears RR2Lock.
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=5){
			PlayerPrefs.SetInt("SL3D33",1); //D33=Rust_Remover_2
			RR2Lock.SetActive(false);
			PS5.SetActive(true);
		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	//WeldingGun2
	public void WeldingGun2B3(){
		// WeldingGun2 variants cost 4, enable PS4 and use flags SL3D34 to SL3D37 with the W2G
		// overlays.
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=4){
			PlayerPrefs.SetInt("SL3D34",1); //D34=Welding_Gun2_3
			W2G3Lock.SetActive(false);
			PS4.SetActive(true);
		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	public void WeldingGun2B4(){
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=4){
			PlayerPrefs.SetInt("SL3D35",1); //D35=Welding_Gun2_4
			PS4.SetActive(true);
			W2G4Lock.SetActive(false);
		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	public void WeldingGun2B5(){
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=4){
			PlayerPrefs.SetInt("SL3D36",1); //D36=Welding_Gun2_5
			W2G5Lock.SetActive(false);
			PS4.SetActive(true);
		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	public void WeldingGun2B6(){
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=4){
			PlayerPrefs.SetInt("SL3D37",1); //D37=Welding_Gun2_6
			W2G6Lock.SetActive(false);
			PS4.SetActive(true);
		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	//Bulb1
	public void Bulb1B3(){
		// Bulb1 variants cost 2, enable PS2 and use flags SL3D38 to SL3D41.
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=2){
			PlayerPrefs.SetInt("SL3D38",1); //D38=Bulb1_3
			B1C3Lock.SetActive(false);
			PS2.SetActive(true);
		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	public void Bulb1B4(){
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=2){
			PlayerPrefs.SetInt("SL3D39",1); //D39=Bulb1_4
			B1C4Lock.SetActive(false);
			PS2.SetActive(true);

		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	public void Bulb1B5(){
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=2){
			PlayerPrefs.SetInt("SL3D40",1); //D40=Bulb1_5
			B1C5Lock.SetActive(false);
			PS2.SetActive(true);

		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	public void Bulb1B6(){
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=2){
			PlayerPrefs.SetInt("SL3D41",1); //D41=Bulb1_6
			B1C6Lock.SetActive(false);
			PS2.SetActive(true);
		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	//Bulb2
	public void Bulb2B3(){
		// Bulb2 variants cost 2, enable PS2 and use flags SL3D42 to SL3D45.
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=2){
			PlayerPrefs.SetInt("SL3D42",1); //D42=Bulb2_3
			B2C3Lock.SetActive(false);
			PS2.SetActive(true);
			
		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	public void Bulb2B4(){
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=2){
			PlayerPrefs.SetInt("SL3D43",1); //D43=Bulb2_4
			B2C4Lock.SetActive(false);
			PS2.SetActive(true);
			
		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	public void Bulb2B5(){
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=2){
			PlayerPrefs.SetInt("SL3D44",1); //D44=Bulb2_5
			B2C5Lock.SetActive(false);
			PS2.SetActive(true);
			
		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	public void Bulb2B6(){
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=2){
			PlayerPrefs.SetInt("SL3D45",1); //D45=Bulb2_6
			B2C6Lock.SetActive(false);
			PS2.SetActive(true);
		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	//Wrench
	public void WrenchB3(){
		// Wrench variants cost 2, enable PS2 and cover three variants, SL3D46 to SL3D48.
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=2){
			PlayerPrefs.SetInt("SL3D46",1); //D46=Wrench_3
			WR3Lock.SetActive(false);
			PS2.SetActive(true);
		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	public void WrenchB4(){
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=2){
			PlayerPrefs.SetInt("SL3D47",1); //D47=Wrench_4
			WR4Lock.SetActive(false);
			PS2.SetActive(true);
		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	public void WrenchB5(){
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=2){
			PlayerPrefs.SetInt("SL3D48",1); //D48=Wrench_5
			WR5Lock.SetActive(false);
			PS2.SetActive(true);
		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	//RustRemover2
	public void RustRemover2B2(){
		// The second rust remover costs 3, so it enables PS3 rather than PS2. It writes SL3D49 and
		// clears RR22Lock.
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=3){
			PlayerPrefs.SetInt("SL3D49",1); //D49=RustRemover2
			RR22Lock.SetActive(false);
			PS3.SetActive(true);
		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	//Hammer2
	public void Hammer2B3(){
		// Hammer2 variants cost 2 and enable PS2. This handler writes SL3D50 and clears H23Lock.
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=2){
			PlayerPrefs.SetInt("SL3D50",1); //D50=Hammer2_3
			H23Lock.SetActive(false);
			PS2.SetActive(true);
		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	/// <summary>
	/// This handler and Hammer4B5 and Hammer5B6 complete the Hammer2 set by writing SL3D51 to
	/// SL3D53 and clearing H24Lock to H26Lock. A button binding has to use these exact method
	/// names.
	/// </summary>
	public void Hammer3B4(){
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=2){
			PlayerPrefs.SetInt("SL3D51",1); //D51=Hammer2_4
			H24Lock.SetActive(false);
			PS2.SetActive(true);
		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	public void Hammer4B5(){
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=2){
			PlayerPrefs.SetInt("SL3D52",1); //D52=Hammer2_5
			H25Lock.SetActive(false);
			PS2.SetActive(true);
		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	public void Hammer5B6(){
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=2){
			PlayerPrefs.SetInt("SL3D53",1); //D53=Hammer2_6
			H26Lock.SetActive(false);
			PS2.SetActive(true);
		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	//Brush
	public void BrushB2(){
		// Brush costs 4, enables PS4, writes SL3D54 and clears BrushLock.
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=4){
			PlayerPrefs.SetInt("SL3D54",1); //D54=Brush
			BrushLock.SetActive(false);
			PS4.SetActive(true);
		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	//Inflator2
	public void Inflator2B3(){
		// Inflator2 variants cost 5, enable PS5 and use flags SL3D55 to SL3D58 with the I2
		// overlays.
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=5){
			PlayerPrefs.SetInt("SL3D55",1); //D55=Inflator2_3
			I23Lock.SetActive(false);
			PS5.SetActive(true);
		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	public void Inflator2B4(){
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=5){
			PlayerPrefs.SetInt("SL3D56",1); //D56=Inflator2_4
			I24Lock.SetActive(false);
			PS5.SetActive(true);
		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	public void Inflator2B5(){
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=5){
			PlayerPrefs.SetInt("SL3D57",1); //D57=Inflator2_5
			PS5.SetActive(true);
			I25Lock.SetActive(false);
		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	public void Inflator2B6(){
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=5){
			PlayerPrefs.SetInt("SL3D58",1); //D58=Inflator2_6
			I26Lock.SetActive(false);
			PS5.SetActive(true);
		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	//Wheel1
	public void Wheel1B3(){
		// Wheel1 variants cost 2, enable PS2 and use flags SL3D59 to SL3D62.
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=2){
			PlayerPrefs.SetInt("SL3D59",1); //D59=Wheel1_3
			Wheel1C3Lock.SetActive(false);
			PS2.SetActive(true);
		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	public void Wheel1B4(){
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=2){
			PlayerPrefs.SetInt("SL3D60",1); //D60=Wheel1_4
			Wheel1C4Lock.SetActive(false);
			PS2.SetActive(true);
		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	public void Wheel1B5(){
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=2){
			PlayerPrefs.SetInt("SL3D61",1); //D61=Wheel1_5
			Wheel1C5Lock.SetActive(false);
			PS2.SetActive(true);
		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	public void Wheel1B6(){
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=2){
			PlayerPrefs.SetInt("SL3D62",1); //D62=Wheel1_6
			Wheel1C6Lock.SetActive(false);
			PS2.SetActive(true);
		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	//Wheel2
	public void Wheel2B3(){
		// Wheel2 variants cost 2, enable PS2 and use flags SL3D63 to SL3D66.
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=2){
			PlayerPrefs.SetInt("SL3D63",1); //D63=Wheel2_3
			Wheel2C3Lock.SetActive(false);
			PS2.SetActive(true);
		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	public void Wheel2B4(){
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=2){
			PlayerPrefs.SetInt("SL3D64",1); //D64=Wheel2_4
			Wheel2C4Lock.SetActive(false);
			PS2.SetActive(true);
		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	public void Wheel2B5(){
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=2){
			PlayerPrefs.SetInt("SL3D65",1); //D65=Wheel2_5
			Wheel2C5Lock.SetActive(false);
			PS2.SetActive(true);
		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	public void Wheel2B6(){
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=2){
			PlayerPrefs.SetInt("SL3D66",1); //D66=Wheel2_6
			Wheel2C6Lock.SetActive(false);
			PS2.SetActive(true);
		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	//ScrewDriver
	public void ScrewDriverB6(){
		// The only screwdriver unlock costs 2, writes SL3D67 and clears ScrewDriverLock.
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=2){
			PlayerPrefs.SetInt("SL3D67",1); //D67=ScrewDriver_6
			ScrewDriverLock.SetActive(false);
			PS2.SetActive(true);
		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	//Paint
	public void PaintB3(){
		// Paint variants cost 2, enable PS2 and use flags SL3D68 to SL3D70.
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=2){
			// Writes a console message on each successful press; no other handler logs.
			print("work");
			PlayerPrefs.SetInt("SL3D68",1); //D68=Paint_3
			P3Lock.SetActive(false);
			PS2.SetActive(true);
		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	public void PaintB4(){
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=2){
			PlayerPrefs.SetInt("SL3D69",1); //D69=Paint_4
			P4Lock.SetActive(false);
			PS2.SetActive(true);

		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	public void PaintB5(){
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=2){
			PlayerPrefs.SetInt("SL3D70",1); //D70=Paint_5
			P5Lock.SetActive(false);
			PS2.SetActive(true);

		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	//Tatoo
	public void TattoB3(){
		// Tattoo variants cost 2, enable PS2 and use flags SL3D71 to SL3D73.
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=2){
			PlayerPrefs.SetInt("SL3D71",1); //D71=Tatoo_3
			PS2.SetActive(true);
			TT3Lock.SetActive(false);
		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	public void TattoB4(){
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=2){
			PlayerPrefs.SetInt("SL3D72",1); //D72=Tatoo_4
			TT4Lock.SetActive(false);
			PS2.SetActive(true);

		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	public void TattoB5(){
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=2){
			PlayerPrefs.SetInt("SL3D73",1); //D73=Tatoo_5
			TT5Lock.SetActive(false);
			PS2.SetActive(true);

		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	//Tyre
	public void TyreB3(){
		// Tyre variants cost 2, enable PS2 and use flags SL3D74 to SL3D76.
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=2){
			PlayerPrefs.SetInt("SL3D74",1); //D74=Tyre_3
			TY3Lock.SetActive(false);
			PS2.SetActive(true);

		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	public void TyreB4(){
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=2){
			PlayerPrefs.SetInt("SL3D75",1); //D75=Tyre_4
			TY4Lock.SetActive(false);
			PS2.SetActive(true);

		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	public void TyreB5(){
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=2){
			PlayerPrefs.SetInt("SL3D76",1); //D76=Tyre_5
			TY5Lock.SetActive(false);
			PS2.SetActive(true);

		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	//Door
	public void DoorB3(){
		// Door variants cost 2, enable PS2 and use flags SL3D77 to SL3D79.
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=2){
			// The overlay is hidden before the flag is written. Nothing in between reads the flag,
			// so the outcome matches the other handlers.
			DD3Lock.SetActive(false);
			PlayerPrefs.SetInt("SL3D77",1); //D77=Door_3
			PS2.SetActive(true);
		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	public void DoorB4(){
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=2){
			PlayerPrefs.SetInt("SL3D78",1); //D78=Door_4
			DD4Lock.SetActive(false);
			PS2.SetActive(true);
			
		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	public void DoorB5(){
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=2){
			PlayerPrefs.SetInt("SL3D79",1); //D79=Door_5
			DD5Lock.SetActive(false);
			PS2.SetActive(true);
			
		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	//Spoiler
	public void SpoilerB4(){
		// Spoiler variants cost 2 and enable PS2. The B4, B6, B8 and B10 suffixes map to SP3Lock
		// to SP6Lock and to flags SL3D80 to SL3D83.
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=2){
			PlayerPrefs.SetInt("SL3D80",1); //D80=Spoiler_4
			SP3Lock.SetActive(false);
			PS2.SetActive(true);

		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	public void SpoilerB6(){
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=2){
			PlayerPrefs.SetInt("SL3D81",1); //D81=Spoiler_6
			SP4Lock.SetActive(false);
			PS2.SetActive(true);
			
		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	public void SpoilerB8(){
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=2){
			PlayerPrefs.SetInt("SL3D82",1); //D82=Spoiler_8
			SP5Lock.SetActive(false);
			PS2.SetActive(true);
			
		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	public void SpoilerB10(){
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if(PlayerPrefs.GetInt("Diamond")>=2){
			// As in DoorB3, the overlay goes first and the flag second, with the same end state.
			SP6Lock.SetActive(false);
			PlayerPrefs.SetInt("SL3D83",1); //D83=Spoiler_10
			PS2.SetActive(true);
			
		}
		else{
			NotEnoughCredit.SetActive(true);
		}
	}
	/// <summary>
	/// Nothing runs per frame. Lock state changes only in Start and in the button handlers.
	/// </summary>
	void Update () {
	}
}
