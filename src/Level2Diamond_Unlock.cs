/*
 * Saves which items have been bought with the "Diamond" balance, and restores those unlocks when
 * the scene loads. There are 83 PlayerPrefs keys, "SL2D1" through "SL2D83", and each one is tied
 * to one lock GameObject field and one public purchase method. Start hides every lock whose key
 * holds 1. A purchase method plays Click and compares "Diamond" with its fixed price of 2, 3, 4 or
 * 5. On success it writes its key as 1, hides its lock and activates the PS object with the same
 * number as the price; otherwise it activates NotEnoughCredit. Start and the purchase methods
 * share no state except those PlayerPrefs keys, so a purchase made in one session is picked up by
 * Start in the next.
 */
using UnityEngine;

/// <summary>
/// Every field that Start or a purchase method touches must be assigned in the Inspector. Calling
/// SetActive on an unassigned reference throws, and if that happens in Start, every key after it is
/// left unapplied.
/// </summary>
public class Level2Diamond_Unlock : MonoBehaviour {
	/// <summary>
	/// PS2 to PS5 are chosen by price. A price-2 purchase activates PS2, price 3 activates PS3,
	/// price 4 activates PS4 and price 5 activates PS5. This class never deactivates them, so a
	/// second success while the object is already active changes nothing.
	/// </summary>
	public GameObject PS2;
	public GameObject PS3;
	public GameObject PS4;
	public GameObject PS5;
	/// <summary>
	/// Played at the start of every purchase method, before the balance check, so it sounds on
	/// refusals as well. PlayClipAtPoint creates a temporary source at this object's position, so
	/// no AudioSource component is needed here.
	/// </summary>
	public AudioClip Click;
	/// <summary>
	/// Activated whenever a purchase method's balance check fails. Nothing in this class hides it
	/// again, so several refusals in a row simply leave it active.
	/// </summary>
	public GameObject NotEnoughCredit;
	/// <summary>
	/// This field and every Lock field after it, down to SP6Lock, make 83 locks, one per item. This
	/// class only ever deactivates them: Start does so from a saved key, and the matching purchase
	/// method does so on success.
	/// </summary>
	public GameObject F3Lock;
	public GameObject F4Lock;
	public GameObject F5Lock;
	public GameObject F6Lock;
	public GameObject S3Lock;
	public GameObject S4Lock;
	public GameObject S5Lock;
	public GameObject S6Lock;
	public GameObject SL3Lock;
	public GameObject SL4Lock;
	public GameObject SL5Lock;
	public GameObject SL6Lock;
	public GameObject D3Lock;
	public GameObject D4Lock;
	public GameObject D5Lock;
	public GameObject D6Lock;
	public GameObject T3Lock;
	public GameObject T4Lock;
	public GameObject T5Lock;
	public GameObject T6Lock;
	public GameObject I3Lock;
	public GameObject I4Lock;
	public GameObject I5Lock;
	public GameObject I6Lock;
	public GameObject H3Lock;
	public GameObject H4Lock;
	public GameObject H5Lock;
	public GameObject H6Lock;
	public GameObject WG3Lock;
	public GameObject WG4Lock;
	public GameObject WG5Lock;
	public GameObject WG6Lock;
	/// <summary>
	/// RR2Lock, RR22Lock, BrushLock and ScrewDriverLock are single locks, each with one key
	/// (SL2D33, SL2D49, SL2D54 and SL2D67). The other groups come in blocks of three or four.
	/// </summary>
	public GameObject RR2Lock;
	public GameObject W2G3Lock;
	public GameObject W2G4Lock;
	public GameObject W2G5Lock;
	public GameObject W2G6Lock;
	public GameObject B1C3Lock;
	public GameObject B1C4Lock;
	public GameObject B1C5Lock;
	public GameObject B1C6Lock;
	public GameObject B2C3Lock;
	public GameObject B2C4Lock;
	public GameObject B2C5Lock;
	public GameObject B2C6Lock;
	/// <summary>
	/// The WR, P, TT, TY and DD groups have three locks each, numbered 3 to 5, so their keys
	/// advance by three instead of four.
	/// </summary>
	public GameObject WR3Lock;
	public GameObject WR4Lock;
	public GameObject WR5Lock;
	public GameObject RR22Lock;
	/// <summary>
	/// H23Lock to H26Lock are cleared, in that order, by Hammer2B3, Hammer3B4, Hammer4B5 and
	/// Hammer5B6. Each method has exactly one lock, even though the digits in the method names
	/// vary.
	/// </summary>
	public GameObject H23Lock;
	public GameObject H24Lock;
	public GameObject H25Lock;
	public GameObject H26Lock;
	public GameObject BrushLock;
	public GameObject I23Lock;
	public GameObject I24Lock;
	public GameObject I25Lock;
	public GameObject I26Lock;
	public GameObject Wheel1C3Lock;
	public GameObject Wheel1C4Lock;
	public GameObject Wheel1C5Lock;
	public GameObject Wheel1C6Lock;
	public GameObject Wheel2C3Lock;
	public GameObject Wheel2C4Lock;
	public GameObject Wheel2C5Lock;
	public GameObject Wheel2C6Lock;
	public GameObject ScrewDriverLock;
	public GameObject P3Lock;
	public GameObject P4Lock;
	public GameObject P5Lock;
	public GameObject TT3Lock;
	public GameObject TT4Lock;
	public GameObject TT5Lock;
	public GameObject TY3Lock;
	public GameObject TY4Lock;
	public GameObject TY5Lock;
	public GameObject DD3Lock;
	public GameObject DD4Lock;
	public GameObject DD5Lock;
	/// <summary>
	/// SP3Lock to SP6Lock are the last four locks and use the last four keys, SL2D80 to SL2D83.
	/// </summary>
	public GameObject SP3Lock;
	public GameObject SP4Lock;
	public GameObject SP5Lock;
	public GameObject SP6Lock;

	// Use this for initialization
	void Start () {
		// Keys are numbered in field order, so key n belongs to the n-th lock field. For example,
		// SL2D13 is the thirteenth key: after F3 to F6, S3 to S6 and SL3 to SL6 (twelve locks)
		// comes D3Lock.
		if (PlayerPrefs.GetInt ("SL2D1") == 1) {
			F3Lock.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("SL2D2") == 1) {
			F4Lock.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("SL2D3") == 1) {
			F5Lock.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("SL2D4") == 1) {
			F6Lock.SetActive (false);
		}
		// SL2D5 to SL2D8 are the keys that the SpongB3 to SpongB6 handlers write, so a sponge
		// purchase shows up here on the next load.
		if (PlayerPrefs.GetInt ("SL2D5") == 1) {
			S3Lock.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("SL2D6") == 1) {
			S4Lock.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("SL2D7") == 1) {
			S5Lock.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("SL2D8") == 1) {
			S6Lock.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("SL2D9") == 1) {
			SL3Lock.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("SL2D10") == 1) {
			SL4Lock.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("SL2D11") == 1) {
			SL5Lock.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("SL2D12") == 1) {
			SL6Lock.SetActive (false);
		}
		// SL2D13 to SL2D16 are written by the Dryer handlers. These are the first price-5 items.
		if (PlayerPrefs.GetInt ("SL2D13") == 1) {
			D3Lock.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("SL2D14") == 1) {
			D4Lock.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("SL2D15") == 1) {
			D5Lock.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("SL2D16") == 1) {
			D6Lock.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("SL2D17") == 1) {
			T3Lock.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("SL2D18") == 1) {
			T4Lock.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("SL2D19") == 1) {
			T5Lock.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("SL2D20") == 1) {
			T6Lock.SetActive (false);
		}
		// SL2D21 to SL2D24 belong to the first Inflator set. The second set, I23Lock to I26Lock,
		// uses SL2D55 to SL2D58 further down, so the two sets are saved independently.
		if (PlayerPrefs.GetInt ("SL2D21") == 1) {
			I3Lock.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("SL2D22") == 1) {
			I4Lock.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("SL2D23") == 1) {
			I5Lock.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("SL2D24") == 1) {
			I6Lock.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("SL2D25") == 1) {
			H3Lock.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("SL2D26") == 1) {
			H4Lock.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("SL2D27") == 1) {
			H5Lock.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("SL2D28") == 1) {
			H6Lock.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("SL2D29") == 1) {
			WG3Lock.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("SL2D30") == 1) {
			WG4Lock.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("SL2D31") == 1) {
			WG5Lock.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("SL2D32") == 1) {
			WG6Lock.SetActive (false);
		}
		// SL2D33 is the only key for RR2Lock. This single key breaks the block-of-four pattern, so
		// from here on key numbers are one higher than a plain four-per-group count would give.
		if (PlayerPrefs.GetInt ("SL2D33") == 1) {
			RR2Lock.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("SL2D34") == 1) {
			W2G3Lock.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("SL2D35") == 1) {
			W2G4Lock.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("SL2D36") == 1) {
			W2G5Lock.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("SL2D37") == 1) {
			W2G6Lock.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("SL2D38") == 1) {
			B1C3Lock.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("SL2D39") == 1) {
			B1C4Lock.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("SL2D40") == 1) {
			B1C5Lock.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("SL2D41") == 1) {
			B1C6Lock.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("SL2D42") == 1) {
			B2C3Lock.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("SL2D43") == 1) {
			B2C4Lock.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("SL2D44") == 1) {
			B2C5Lock.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("SL2D45") == 1) {
			B2C6Lock.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("SL2D46") == 1) {
			WR3Lock.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("SL2D47") == 1) {
			WR4Lock.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("SL2D48") == 1) {
			WR5Lock.SetActive (false);
		}
		// SL2D49 for RR22Lock is another single key, placed between the three Wrench keys and the
		// four Hammer-2 keys.
		if (PlayerPrefs.GetInt ("SL2D49") == 1) {
			RR22Lock.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("SL2D50") == 1) {
			H23Lock.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("SL2D51") == 1) {
			H24Lock.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("SL2D52") == 1) {
			H25Lock.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("SL2D53") == 1) {
			H26Lock.SetActive (false);
		}
		// SL2D54 is the single key for BrushLock, written by BrushB2.
		if (PlayerPrefs.GetInt ("SL2D54") == 1) {
			BrushLock.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("SL2D55") == 1) {
			I23Lock.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("SL2D56") == 1) {
			I24Lock.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("SL2D57") == 1) {
			I25Lock.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("SL2D58") == 1) {
			I26Lock.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("SL2D59") == 1) {
			Wheel1C3Lock.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("SL2D60") == 1) {
			Wheel1C4Lock.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("SL2D61") == 1) {
			Wheel1C5Lock.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("SL2D62") == 1) {
			Wheel1C6Lock.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("SL2D63") == 1) {
			Wheel2C3Lock.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("SL2D64") == 1) {
			Wheel2C4Lock.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("SL2D65") == 1) {
			Wheel2C5Lock.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("SL2D66") == 1) {
			Wheel2C6Lock.SetActive (false);
		}
		// SL2D67 belongs to ScrewDriverLock. The remaining keys, SL2D68 to SL2D83, cover five
		// three-lock groups and then the four spoiler locks.
		if (PlayerPrefs.GetInt ("SL2D67") == 1) {
			ScrewDriverLock.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("SL2D68") == 1) {
			P3Lock.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("SL2D69") == 1) {
			P4Lock.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("SL2D70") == 1) {
			P5Lock.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("SL2D71") == 1) {
			TT3Lock.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("SL2D72") == 1) {
			TT4Lock.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("SL2D73") == 1) {
			TT5Lock.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("SL2D74") == 1) {
			TY3Lock.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("SL2D75") == 1) {
			TY4Lock.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("SL2D76") == 1) {
			TY5Lock.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("SL2D77") == 1) {
			DD3Lock.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("SL2D78") == 1) {
			DD4Lock.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("SL2D79") == 1) {
			DD5Lock.SetActive (false);
		}
		// The last four keys match SP3Lock to SP6Lock in order. A new lock needs a new key after
		// SL2D83, plus a line here and a handler. Reusing an existing number would make two items
		// share one saved flag.
		if (PlayerPrefs.GetInt ("SL2D80") == 1) {
			SP3Lock.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("SL2D81") == 1) {
			SP4Lock.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("SL2D82") == 1) {
			SP5Lock.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("SL2D83") == 1) {
			SP6Lock.SetActive (false);
		}
	}

	/// <summary>
	/// Public and parameterless, so it can be bound to a UI button's click event. Price 4. With
	/// "Diamond" at 4, the check 4 &gt;= 4 passes: SL2D1 becomes 1, PS4 shows and F3Lock hides. At
	/// 3 the check fails, only NotEnoughCredit shows and SL2D1 is left alone. A missing "Diamond"
	/// key reads as 0, so the check fails.
	/// </summary>
	public void FlushB3()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 4) {
			// The key is written before either SetActive call. If PS4 or F3Lock is unassigned and
			// throws, the unlock is already recorded, and Start applies it next time.
			PlayerPrefs.SetInt ("SL2D1", 1);
			PS4.SetActive (true);
			F3Lock.SetActive (false);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	/// <summary>
	/// Same flow as FlushB3, using key SL2D2 and F4Lock. Calling it again after a success rewrites
	/// 1 and repeats the same visual change, so the saved state is unchanged by repeated clicks.
	/// </summary>
	public void FlushB4()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 4) {
			PlayerPrefs.SetInt ("SL2D2", 1);
			PS4.SetActive (true);
			F4Lock.SetActive (false);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void FlushB5()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 4) {
			PlayerPrefs.SetInt ("SL2D3", 1);
			PS4.SetActive (true);
			F5Lock.SetActive (false);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void FlushB6()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 4) {
			PlayerPrefs.SetInt ("SL2D4", 1);
			PS4.SetActive (true);
			F6Lock.SetActive (false);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	/// <summary>
	/// Price 3, paired with PS3. With "Diamond" at 3, this succeeds, whereas FlushB3 at price 4
	/// fails.
	/// </summary>
	public void SpongB3()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 3) {
			PlayerPrefs.SetInt ("SL2D5", 1);
			PS3.SetActive (true);
			S3Lock.SetActive (false);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void SpongB4()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 3) {
			PlayerPrefs.SetInt ("SL2D6", 1);
			PS3.SetActive (true);
			S4Lock.SetActive (false);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void SpongB5()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 3) {
			PlayerPrefs.SetInt ("SL2D7", 1);
			PS3.SetActive (true);
			S5Lock.SetActive (false);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void SpongB6()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 3) {
			PlayerPrefs.SetInt ("SL2D8", 1);
			PS3.SetActive (true);
			S6Lock.SetActive (false);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	/// <summary>
	/// Price 2, the lowest tier, paired with PS2. Of the handlers from Bulb1B3 onward, 40 out of 46
	/// use this tier as well.
	/// </summary>
	public void SpongBL3()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 2) {
			PlayerPrefs.SetInt ("SL2D9", 1);
			PS2.SetActive (true);
			SL3Lock.SetActive (false);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void SpongBL4()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 2) {
			// This handler hides the lock before showing PS2, the reverse of SpongBL3. Both calls
			// take effect within the same frame, so the order makes no visible difference while
			// both references are assigned.
			PlayerPrefs.SetInt ("SL2D10", 1);
			SL4Lock.SetActive (false);
			PS2.SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void SpongBL5()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 2) {
			PlayerPrefs.SetInt ("SL2D11", 1);
			SL5Lock.SetActive (false);
			PS2.SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void SpongBL6()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 2) {
			PlayerPrefs.SetInt ("SL2D12", 1);
			PS2.SetActive (true);
			SL6Lock.SetActive (false);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	/// <summary>
	/// Price 5, the highest tier, paired with PS5. The only handlers at this price are the four
	/// Dryer handlers, the four InflatorB handlers, the four Inflator2 handlers and RustRemoverB2.
	/// </summary>
	public void DryerB3()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 5) {
			PlayerPrefs.SetInt ("SL2D13", 1);
			D3Lock.SetActive (false);
			PS5.SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void DryerB4()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 5) {
			PlayerPrefs.SetInt ("SL2D14", 1);
			D4Lock.SetActive (false);
			PS5.SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void DryerB5()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 5) {
			PlayerPrefs.SetInt ("SL2D15", 1);
			D5Lock.SetActive (false);
			PS5.SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void DryerB6()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 5) {
			PlayerPrefs.SetInt ("SL2D16", 1);
			D6Lock.SetActive (false);
			PS5.SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	/// <summary>
	/// Price 4 with PS4. The other price-4 handlers are Flush, Hammer, WeldingGun, WeldingGun2 and
	/// BrushB2.
	/// </summary>
	public void TowerB3()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 4) {
			PlayerPrefs.SetInt ("SL2D17", 1);
			T3Lock.SetActive (false);
			PS4.SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void TowerB4()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 4) {
			PlayerPrefs.SetInt ("SL2D18", 1);
			T4Lock.SetActive (false);
			PS4.SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void TowerB5()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 4) {
			PlayerPrefs.SetInt ("SL2D19", 1);
			// Shows PS4 before hiding T5Lock. The key has already been written either way, so this
			// order does not affect what is saved.
			PS4.SetActive (true);
			T5Lock.SetActive (false);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void TowerB6()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 4) {
			PlayerPrefs.SetInt ("SL2D20", 1);
			PS4.SetActive (true);
			T6Lock.SetActive (false);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	/// <summary>
	/// Writes SL2D21 and clears I3Lock. This set is separate from Inflator2B3 to Inflator2B6,
	/// although both sets cost 5.
	/// </summary>
	public void InflatorB3()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 5) {
			PlayerPrefs.SetInt ("SL2D21", 1);
			I3Lock.SetActive (false);
			PS5.SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void InflatorB4()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 5) {
			PlayerPrefs.SetInt ("SL2D22", 1);
			I4Lock.SetActive (false);
			PS5.SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void InflatorB5()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 5) {
			PlayerPrefs.SetInt ("SL2D23", 1);
			I5Lock.SetActive (false);
			PS5.SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void InflatorB6()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 5) {
			PlayerPrefs.SetInt ("SL2D24", 1);
			I6Lock.SetActive (false);
			PS5.SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	/// <summary>
	/// Price 4 here. Hammer2B3 to Hammer5B6 further down use price 2 and their own keys, so the two
	/// hammer sets are priced and saved separately.
	/// </summary>
	public void HammerB3()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 4) {
			PlayerPrefs.SetInt ("SL2D25", 1);
			H3Lock.SetActive (false);
			PS4.SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void HammerB4()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 4) {
			PlayerPrefs.SetInt ("SL2D26", 1);
			H4Lock.SetActive (false);
			PS4.SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void HammerB5()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 4) {
			PlayerPrefs.SetInt ("SL2D27", 1);
			H5Lock.SetActive (false);
			PS4.SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void HammerB6()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 4) {
			PlayerPrefs.SetInt ("SL2D28", 1);
			H6Lock.SetActive (false);
			PS4.SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	/// <summary>
	/// Writes SL2D29 for WG3Lock. The W2G locks are cleared by the WeldingGun2 handlers through
	/// keys SL2D34 to SL2D37.
	/// </summary>
	public void WeldingGunB3()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 4) {
			PlayerPrefs.SetInt ("SL2D29", 1);
			WG3Lock.SetActive (false);
			PS4.SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void WeldingGunB4()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 4) {
			PlayerPrefs.SetInt ("SL2D30", 1);
			WG4Lock.SetActive (false);
			PS4.SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void WeldingGunB5()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 4) {
			PlayerPrefs.SetInt ("SL2D31", 1);
			WG5Lock.SetActive (false);
			PS4.SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void WeldingGunB6()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 4) {
			PlayerPrefs.SetInt ("SL2D32", 1);
			WG6Lock.SetActive (false);
			PS4.SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	/// <summary>
	/// Single-item handler at price 5 for key SL2D33. RustRemover2B2, by contrast, clears RR22Lock
	/// at price 3.
	/// </summary>
	public void RustRemoverB2()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 5) {
			PlayerPrefs.SetInt ("SL2D33", 1);
			RR2Lock.SetActive (false);
			PS5.SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	/// <summary>
	/// First WeldingGun2 handler, price 4 with PS4. It writes SL2D34 and clears W2G3Lock.
	/// </summary>
	public void WeldingGun2B3()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 4) {
			PlayerPrefs.SetInt ("SL2D34", 1);
			W2G3Lock.SetActive (false);
			PS4.SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void WeldingGun2B4()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 4) {
			PlayerPrefs.SetInt ("SL2D35", 1);
			PS4.SetActive (true);
			W2G4Lock.SetActive (false);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void WeldingGun2B5()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 4) {
			PlayerPrefs.SetInt ("SL2D36", 1);
			W2G5Lock.SetActive (false);
			PS4.SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void WeldingGun2B6()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 4) {
			PlayerPrefs.SetInt ("SL2D37", 1);
			W2G6Lock.SetActive (false);
			PS4.SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	/// <summary>
	/// The Bulb1 and Bulb2 handlers clear the B1C and B2C locks through keys SL2D38 to SL2D45, all
	/// at price 2.
	/// </summary>
	public void Bulb1B3()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 2) {
			PlayerPrefs.SetInt ("SL2D38", 1);
			B1C3Lock.SetActive (false);
			PS2.SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void Bulb1B4()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 2) {
			PlayerPrefs.SetInt ("SL2D39", 1);
			B1C4Lock.SetActive (false);
			PS2.SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void Bulb1B5()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 2) {
			PlayerPrefs.SetInt ("SL2D40", 1);
			B1C5Lock.SetActive (false);
			PS2.SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void Bulb1B6()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 2) {
			PlayerPrefs.SetInt ("SL2D41", 1);
			B1C6Lock.SetActive (false);
			PS2.SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void Bulb2B3()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 2) {
			PlayerPrefs.SetInt ("SL2D42", 1);
			B2C3Lock.SetActive (false);
			PS2.SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void Bulb2B4()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 2) {
			PlayerPrefs.SetInt ("SL2D43", 1);
			B2C4Lock.SetActive (false);
			PS2.SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void Bulb2B5()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 2) {
			PlayerPrefs.SetInt ("SL2D44", 1);
			B2C5Lock.SetActive (false);
			PS2.SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void Bulb2B6()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 2) {
			PlayerPrefs.SetInt ("SL2D45", 1);
			B2C6Lock.SetActive (false);
			PS2.SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	/// <summary>
	/// Wrench has only three handlers, B3 to B5, matching WR3Lock to WR5Lock and keys SL2D46 to
	/// SL2D48.
	/// </summary>
	public void WrenchB3()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 2) {
			PlayerPrefs.SetInt ("SL2D46", 1);
			WR3Lock.SetActive (false);
			PS2.SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void WrenchB4()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 2) {
			PlayerPrefs.SetInt ("SL2D47", 1);
			WR4Lock.SetActive (false);
			PS2.SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void WrenchB5()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 2) {
			PlayerPrefs.SetInt ("SL2D48", 1);
			WR5Lock.SetActive (false);
			PS2.SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	/// <summary>
	/// Price 3 with PS3. Apart from the four SpongB handlers, this is the only price-3 handler.
	/// </summary>
	public void RustRemover2B2()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 3) {
			PlayerPrefs.SetInt ("SL2D49", 1);
			RR22Lock.SetActive (false);
			PS3.SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void Hammer2B3()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 2) {
			PlayerPrefs.SetInt ("SL2D50", 1);
			H23Lock.SetActive (false);
			PS2.SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	/// <summary>
	/// Clears H24Lock through SL2D51. The lock comes from the body, not from the digits in the
	/// method name.
	/// </summary>
	public void Hammer3B4()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 2) {
			PlayerPrefs.SetInt ("SL2D51", 1);
			H24Lock.SetActive (false);
			PS2.SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void Hammer4B5()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 2) {
			PlayerPrefs.SetInt ("SL2D52", 1);
			H25Lock.SetActive (false);
			PS2.SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void Hammer5B6()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 2) {
			PlayerPrefs.SetInt ("SL2D53", 1);
			H26Lock.SetActive (false);
			PS2.SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	/// <summary>
	/// Single-lock handler at price 4 for key SL2D54.
	/// </summary>
	public void BrushB2()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 4) {
			PlayerPrefs.SetInt ("SL2D54", 1);
			BrushLock.SetActive (false);
			PS4.SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	/// <summary>
	/// Price 5 like InflatorB3, but for I23Lock and key SL2D55.
	/// </summary>
	public void Inflator2B3()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 5) {
			PlayerPrefs.SetInt ("SL2D55", 1);
			I23Lock.SetActive (false);
			PS5.SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void Inflator2B4()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 5) {
			PlayerPrefs.SetInt ("SL2D56", 1);
			I24Lock.SetActive (false);
			PS5.SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void Inflator2B5()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 5) {
			PlayerPrefs.SetInt ("SL2D57", 1);
			// PS5 is shown before I25Lock is hidden, the reverse of the other Inflator2 handlers.
			// The result is the same.
			PS5.SetActive (true);
			I25Lock.SetActive (false);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void Inflator2B6()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 5) {
			PlayerPrefs.SetInt ("SL2D58", 1);
			I26Lock.SetActive (false);
			PS5.SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	/// <summary>
	/// The Wheel1 and Wheel2 handlers cover keys SL2D59 to SL2D66 at price 2, with one key and one
	/// lock each.
	/// </summary>
	public void Wheel1B3()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 2) {
			PlayerPrefs.SetInt ("SL2D59", 1);
			Wheel1C3Lock.SetActive (false);
			PS2.SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void Wheel1B4()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 2) {
			PlayerPrefs.SetInt ("SL2D60", 1);
			Wheel1C4Lock.SetActive (false);
			PS2.SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void Wheel1B5()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 2) {
			PlayerPrefs.SetInt ("SL2D61", 1);
			Wheel1C5Lock.SetActive (false);
			PS2.SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void Wheel1B6()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 2) {
			PlayerPrefs.SetInt ("SL2D62", 1);
			Wheel1C6Lock.SetActive (false);
			PS2.SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	/// <summary>
	/// First Wheel2 handler. It writes SL2D63 and clears Wheel2C3Lock; the Wheel1 handlers above
	/// use separate keys.
	/// </summary>
	public void Wheel2B3()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 2) {
			PlayerPrefs.SetInt ("SL2D63", 1);
			Wheel2C3Lock.SetActive (false);
			PS2.SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void Wheel2B4()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 2) {
			PlayerPrefs.SetInt ("SL2D64", 1);
			Wheel2C4Lock.SetActive (false);
			PS2.SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void Wheel2B5()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 2) {
			PlayerPrefs.SetInt ("SL2D65", 1);
			Wheel2C5Lock.SetActive (false);
			PS2.SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void Wheel2B6()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 2) {
			PlayerPrefs.SetInt ("SL2D66", 1);
			Wheel2C6Lock.SetActive (false);
			PS2.SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	/// <summary>
	/// The only handler for ScrewDriverLock and key SL2D67, at price 2. The B6 suffix does not pick
	/// another lock.
	/// </summary>
	public void ScrewDriverB6()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 2) {
			PlayerPrefs.SetInt ("SL2D67", 1);
			ScrewDriverLock.SetActive (false);
			PS2.SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	/// <summary>
	/// Price 2 for P3Lock via SL2D68. The Paint handlers cover P3Lock to P5Lock with keys SL2D68 to
	/// SL2D70.
	/// </summary>
	public void PaintB3()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 2) {
			// Writes to the Unity console only on the success path; it changes no saved or visible
			// state.
			print ("work");
			PlayerPrefs.SetInt ("SL2D68", 1);
			P3Lock.SetActive (false);
			PS2.SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void PaintB4()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 2) {
			PlayerPrefs.SetInt ("SL2D69", 1);
			P4Lock.SetActive (false);
			PS2.SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void PaintB5()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 2) {
			PlayerPrefs.SetInt ("SL2D70", 1);
			P5Lock.SetActive (false);
			PS2.SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	/// <summary>
	/// The Tatto handlers cover TT3Lock to TT5Lock with keys SL2D71 to SL2D73.
	/// </summary>
	public void TattoB3()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 2) {
			PlayerPrefs.SetInt ("SL2D71", 1);
			PS2.SetActive (true);
			TT3Lock.SetActive (false);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void TattoB4()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 2) {
			PlayerPrefs.SetInt ("SL2D72", 1);
			TT4Lock.SetActive (false);
			PS2.SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void TattoB5()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 2) {
			PlayerPrefs.SetInt ("SL2D73", 1);
			TT5Lock.SetActive (false);
			PS2.SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	/// <summary>
	/// The Tyre handlers cover TY3Lock to TY5Lock with keys SL2D74 to SL2D76.
	/// </summary>
	public void TyreB3()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 2) {
			PlayerPrefs.SetInt ("SL2D74", 1);
			TY3Lock.SetActive (false);
			PS2.SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void TyreB4()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 2) {
			PlayerPrefs.SetInt ("SL2D75", 1);
			TY4Lock.SetActive (false);
			PS2.SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void TyreB5()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 2) {
			PlayerPrefs.SetInt ("SL2D76", 1);
			TY5Lock.SetActive (false);
			PS2.SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	/// <summary>
	/// Hides DD3Lock before writing SL2D77, unlike most handlers. If DD3Lock were unassigned, the
	/// throw would happen before the key is saved, and Start would not restore the purchase.
	/// </summary>
	public void DoorB3()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 2) {
			DD3Lock.SetActive (false);
			PlayerPrefs.SetInt ("SL2D77", 1);
			PS2.SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	/// <summary>
	/// Writes SL2D78 before touching DD4Lock, so the unlock is saved even if a SetActive call
	/// throws.
	/// </summary>
	public void DoorB4()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 2) {
			PlayerPrefs.SetInt ("SL2D78", 1);
			DD4Lock.SetActive (false);
			PS2.SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void DoorB5()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 2) {
			PlayerPrefs.SetInt ("SL2D79", 1);
			DD5Lock.SetActive (false);
			PS2.SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	/// <summary>
	/// Clears SP3Lock through SL2D80 despite the B4 suffix. The spoiler handlers map B4, B6, B8 and
	/// B10 to SP3Lock, SP4Lock, SP5Lock and SP6Lock.
	/// </summary>
	public void SpoilerB4()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 2) {
			PlayerPrefs.SetInt ("SL2D80", 1);
			SP3Lock.SetActive (false);
			PS2.SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	/// <summary>
	/// SpoilerB6 writes SL2D81 and clears SP4Lock, at price 2 with PS2.
	/// </summary>
	public void SpoilerB6()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 2) {
			PlayerPrefs.SetInt ("SL2D81", 1);
			SP4Lock.SetActive (false);
			PS2.SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	/// <summary>
	/// SpoilerB8 writes SL2D82 and clears SP5Lock, at price 2 with PS2.
	/// </summary>
	public void SpoilerB8()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 2) {
			PlayerPrefs.SetInt ("SL2D82", 1);
			SP5Lock.SetActive (false);
			PS2.SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	/// <summary>
	/// Last handler: key SL2D83 for SP6Lock. As in DoorB3, the lock is hidden before the key is
	/// written, so a throw at that point leaves the purchase unsaved.
	/// </summary>
	public void SpoilerB10()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		if (PlayerPrefs.GetInt ("Diamond") >= 2) {
			SP6Lock.SetActive (false);
			PlayerPrefs.SetInt ("SL2D83", 1);
			PS2.SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	// Update is called once per frame
	void Update () {
		
	}
}
