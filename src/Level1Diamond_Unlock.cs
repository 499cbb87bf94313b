/*
 * Runs a diamond-gated unlock screen. Each public purchase method plays the Click sound and
 * compares the stored "Diamond" integer with a fixed threshold. On success it writes a SL1Dn flag
 * of 1 to PlayerPrefs, hides the matching lock GameObject and activates one of PS2 to PS5;
 * otherwise it activates NotEnoughCredit. Start replays the saved flags when the scene loads, so
 * locks bought in earlier sessions stay hidden. PlayerPrefs is the only state shared between the
 * methods and between sessions, and no method here changes the Diamond value.
 */
using UnityEngine;

/// <summary>
/// Every purchase method is public, parameterless and returns void, which is the shape Unity's
/// Inspector can bind to UI events. Each method owns exactly one SL1Dn key and one lock field, and
/// Start checks the same key-to-lock pair. When adding an item, keep the key in Start and in the
/// method identical, or a bought item will show as locked again on the next load.
/// </summary>
public class Level1Diamond_Unlock : MonoBehaviour {
    /// <summary>
    /// Played with AudioSource.PlayClipAtPoint at this object's position on every purchase press,
    /// before the balance check, so the click sounds whether or not the purchase succeeds.
    /// PlayClipAtPoint creates a temporary AudioSource that disposes of itself once the clip ends.
    /// </summary>
    public AudioClip Click;
    /// <summary>
    /// Activated by every purchase method whose balance check fails. No method in this class
    /// deactivates it again.
    /// </summary>
    public GameObject NotEnoughCredit;
    /// <summary>
    /// PS2 to PS5 are only ever activated here, never deactivated. The digit in each name equals
    /// the threshold of the method that shows it: for example, DryerB3 requires at least 5 and
    /// shows PS5, and SpongBL3 requires at least 2 and shows PS2.
    /// </summary>
    public GameObject PS2;
    public GameObject PS3;
    public GameObject PS4;
    public GameObject PS5;
    /// <summary>
    /// Hidden by FlushB3 to FlushB6, and by Start when keys SL1D1 to SL1D4 hold 1. Every lock field
    /// has to be assigned in the Inspector; Start only touches locks whose flag is 1, so an empty
    /// slot raises Unity's UnassignedReferenceException only after that item has been bought.
    /// </summary>
    public GameObject F3Lock;
    public GameObject F4Lock;
    public GameObject F5Lock;
    public GameObject F6Lock;
    /// <summary>
    /// Paired with SpongB3 to SpongB6 and keys SL1D5 to SL1D8.
    /// </summary>
    public GameObject S3Lock;
    public GameObject S4Lock;
    public GameObject S5Lock;
    public GameObject S6Lock;
    /// <summary>
    /// Paired with SpongBL3 to SpongBL6 and keys SL1D9 to SL1D12.
    /// </summary>
    public GameObject SL3Lock;
    public GameObject SL4Lock;
    public GameObject SL5Lock;
    public GameObject SL6Lock;
    /// <summary>
    /// Paired with DryerB3 to DryerB6 and keys SL1D13 to SL1D16.
    /// </summary>
    public GameObject D3Lock;
    public GameObject D4Lock;
    public GameObject D5Lock;
    public GameObject D6Lock;
    /// <summary>
    /// Paired with TowerB3 to TowerB6 and keys SL1D17 to SL1D20.
    /// </summary>
    public GameObject T3Lock;
    public GameObject T4Lock;
    public GameObject T5Lock;
    public GameObject T6Lock;
    /// <summary>
    /// Paired with InflatorB3 to InflatorB6 and keys SL1D21 to SL1D24.
    /// </summary>
    public GameObject I3Lock;
    public GameObject I4Lock;
    public GameObject I5Lock;
    public GameObject I6Lock;
    /// <summary>
    /// Paired with HammerB3 to HammerB6 and keys SL1D25 to SL1D28.
    /// </summary>
    public GameObject H3Lock;
    public GameObject H4Lock;
    public GameObject H5Lock;
    public GameObject H6Lock;
    /// <summary>
    /// Paired with WeldingGunB3 to WeldingGunB6 and keys SL1D29 to SL1D32.
    /// </summary>
    public GameObject WG3Lock;
    public GameObject WG4Lock;
    public GameObject WG5Lock;
    public GameObject WG6Lock;
    /// <summary>
    /// A single lock, hidden by RustRemoverB2 and key SL1D33.
    /// </summary>
    public GameObject RR2Lock;
    /// <summary>
    /// Paired with WeldingGun2B3 to WeldingGun2B6 and keys SL1D34 to SL1D37.
    /// </summary>
    public GameObject W2G3Lock;
    public GameObject W2G4Lock;
    public GameObject W2G5Lock;
    public GameObject W2G6Lock;
    /// <summary>
    /// Paired with Bulb1B3 to Bulb1B6 and keys SL1D38 to SL1D41.
    /// </summary>
    public GameObject B1C3Lock;
    public GameObject B1C4Lock;
    public GameObject B1C5Lock;
    public GameObject B1C6Lock;
    /// <summary>
    /// Paired with Bulb2B3 to Bulb2B6 and keys SL1D42 to SL1D45.
    /// </summary>
    public GameObject B2C3Lock;
    public GameObject B2C4Lock;
    public GameObject B2C5Lock;
    public GameObject B2C6Lock;
    /// <summary>
    /// This group has three locks, not four, paired with WrenchB3 to WrenchB5 and keys SL1D46 to
    /// SL1D48.
    /// </summary>
    public GameObject WR3Lock;
    public GameObject WR4Lock;
    public GameObject WR5Lock;
    /// <summary>
    /// A single lock, hidden by RustRemover2B2 and key SL1D49.
    /// </summary>
    public GameObject RR22Lock;
    /// <summary>
    /// Paired, in order, with Hammer2B3, Hammer3B4, Hammer4B5 and Hammer5B6 and keys SL1D50 to
    /// SL1D53. The method names do not follow the digits of these fields, so match them by key.
    /// </summary>
    public GameObject H23Lock;
    public GameObject H24Lock;
    public GameObject H25Lock;
    public GameObject H26Lock;
    /// <summary>
    /// A single lock, hidden by BrushB2 and key SL1D54.
    /// </summary>
    public GameObject BrushLock;
    /// <summary>
    /// Paired with Inflator2B3 to Inflator2B6 and keys SL1D55 to SL1D58.
    /// </summary>
    public GameObject I23Lock;
    public GameObject I24Lock;
    public GameObject I25Lock;
    public GameObject I26Lock;
    /// <summary>
    /// Paired with Wheel1B3 to Wheel1B6 and keys SL1D59 to SL1D62.
    /// </summary>
    public GameObject Wheel1C3Lock;
    public GameObject Wheel1C4Lock;
    public GameObject Wheel1C5Lock;
    public GameObject Wheel1C6Lock;
    /// <summary>
    /// Paired with Wheel2B3 to Wheel2B6 and keys SL1D63 to SL1D66.
    /// </summary>
    public GameObject Wheel2C3Lock;
    public GameObject Wheel2C4Lock;
    public GameObject Wheel2C5Lock;
    public GameObject Wheel2C6Lock;
    /// <summary>
    /// A single lock, hidden by ScrewDriverB6 and key SL1D67.
    /// </summary>
    public GameObject ScrewDriverLock;
    /// <summary>
    /// Paired with PaintB3 to PaintB5 and keys SL1D68 to SL1D70.
    /// </summary>
    public GameObject P3Lock;
    public GameObject P4Lock;
    public GameObject P5Lock;
    /// <summary>
    /// Paired with TattoB3 to TattoB5 and keys SL1D71 to SL1D73.
    /// </summary>
    public GameObject TT3Lock;
    public GameObject TT4Lock;
    public GameObject TT5Lock;
    /// <summary>
    /// Paired with TyreB3 to TyreB5 and keys SL1D74 to SL1D76.
    /// </summary>
    public GameObject TY3Lock;
    public GameObject TY4Lock;
    public GameObject TY5Lock;
    /// <summary>
    /// Paired with DoorB3 to DoorB5 and keys SL1D77 to SL1D79.
    /// </summary>
    public GameObject DD3Lock;
    public GameObject DD4Lock;
    public GameObject DD5Lock;
    /// <summary>
    /// Paired with SpoilerB4, SpoilerB6, SpoilerB8 and SpoilerB10 and keys SL1D80 to SL1D83. The
    /// method suffixes do not match the field digits, so go by key.
    /// </summary>
    public GameObject SP3Lock;
    public GameObject SP4Lock;
    public GameObject SP5Lock;
    public GameObject SP6Lock;
    // Start is called before the first frame update
    void Start()
    {
        // Restores earlier purchases once, when the component first becomes active.
        // PlayerPrefs.GetInt returns 0 for a key that was never written, so on a fresh install
        // every lock stays active. Only the exact value 1 hides a lock; a stored 2 would leave it
        // visible. The checks are independent of each other, so their order does not matter. This
        // block covers the F group, keys SL1D1 to SL1D4.
        if (PlayerPrefs.GetInt("SL1D1") == 1)
        {
            F3Lock.SetActive(false);
        }

        if (PlayerPrefs.GetInt("SL1D2") == 1)
        {
            F4Lock.SetActive(false);
        }

        if (PlayerPrefs.GetInt("SL1D3") == 1)
        {
            F5Lock.SetActive(false);
        }

        if (PlayerPrefs.GetInt("SL1D4") == 1)
        {
            F6Lock.SetActive(false);
        }

        // Keys SL1D5 to SL1D8 are written by SpongB3 to SpongB6.
        if (PlayerPrefs.GetInt("SL1D5") == 1)
        {
            S3Lock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("SL1D6") == 1)
        {
            S4Lock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("SL1D7") == 1)
        {
            S5Lock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("SL1D8") == 1)
        {
            S6Lock.SetActive(false);
        }
        // Keys SL1D9 to SL1D12 are written by SpongBL3 to SpongBL6.
        if (PlayerPrefs.GetInt("SL1D9") == 1)
        {
            SL3Lock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("SL1D10") == 1)
        {
            SL4Lock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("SL1D11") == 1)
        {
            SL5Lock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("SL1D12") == 1)
        {
            SL6Lock.SetActive(false);
        }
        // Keys SL1D13 to SL1D16 are written by DryerB3 to DryerB6.
        if (PlayerPrefs.GetInt("SL1D13") == 1)
        {
            D3Lock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("SL1D14") == 1)
        {
            D4Lock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("SL1D15") == 1)
        {
            D5Lock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("SL1D16") == 1)
        {
            D6Lock.SetActive(false);
        }
        // Keys SL1D17 to SL1D20 are written by TowerB3 to TowerB6.
        if (PlayerPrefs.GetInt("SL1D17") == 1)
        {
            T3Lock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("SL1D18") == 1)
        {
            T4Lock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("SL1D19") == 1)
        {
            T5Lock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("SL1D20") == 1)
        {
            T6Lock.SetActive(false);
        }
        // Keys SL1D21 to SL1D24 are written by InflatorB3 to InflatorB6.
        if (PlayerPrefs.GetInt("SL1D21") == 1)
        {
            I3Lock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("SL1D22") == 1)
        {
            I4Lock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("SL1D23") == 1)
        {
            I5Lock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("SL1D24") == 1)
        {
            I6Lock.SetActive(false);
        }
        // Keys SL1D25 to SL1D28 are written by HammerB3 to HammerB6.
        if (PlayerPrefs.GetInt("SL1D25") == 1)
        {
            H3Lock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("SL1D26") == 1)
        {
            H4Lock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("SL1D27") == 1)
        {
            H5Lock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("SL1D28") == 1)
        {
            H6Lock.SetActive(false);
        }
        // Keys SL1D29 to SL1D32 are written by WeldingGunB3 to WeldingGunB6.
        if (PlayerPrefs.GetInt("SL1D29") == 1)
        {
            WG3Lock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("SL1D30") == 1)
        {
            WG4Lock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("SL1D31") == 1)
        {
            WG5Lock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("SL1D32") == 1)
        {
            WG6Lock.SetActive(false);
        }
        // Key SL1D33 stands alone and is written by RustRemoverB2.
        if (PlayerPrefs.GetInt("SL1D33") == 1)
        {
            RR2Lock.SetActive(false);
        }
        // Keys SL1D34 to SL1D37 are written by WeldingGun2B3 to WeldingGun2B6.
        if (PlayerPrefs.GetInt("SL1D34") == 1)
        {
            W2G3Lock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("SL1D35") == 1)
        {
            W2G4Lock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("SL1D36") == 1)
        {
            W2G5Lock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("SL1D37") == 1)
        {
            W2G6Lock.SetActive(false);
        }
        // Keys SL1D38 to SL1D45 cover the two bulb groups: Bulb1B3 to Bulb1B6, then Bulb2B3 to
        // Bulb2B6.
        if (PlayerPrefs.GetInt("SL1D38") == 1)
        {
            B1C3Lock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("SL1D39") == 1)
        {
            B1C4Lock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("SL1D40") == 1)
        {
            B1C5Lock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("SL1D41") == 1)
        {
            B1C6Lock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("SL1D42") == 1)
        {
            B2C3Lock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("SL1D43") == 1)
        {
            B2C4Lock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("SL1D44") == 1)
        {
            B2C5Lock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("SL1D45") == 1)
        {
            B2C6Lock.SetActive(false);
        }
        // Keys SL1D46 to SL1D48 are written by WrenchB3 to WrenchB5.
        if (PlayerPrefs.GetInt("SL1D46") == 1)
        {
            WR3Lock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("SL1D47") == 1)
        {
            WR4Lock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("SL1D48") == 1)
        {
            WR5Lock.SetActive(false);
        }
        // Key SL1D49 is written by RustRemover2B2.
        if (PlayerPrefs.GetInt("SL1D49") == 1)
        {
            RR22Lock.SetActive(false);
        }
        // Keys SL1D50 to SL1D53 are written by Hammer2B3, Hammer3B4, Hammer4B5 and Hammer5B6.
        if (PlayerPrefs.GetInt("SL1D50") == 1)
        {
            H23Lock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("SL1D51") == 1)
        {
            H24Lock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("SL1D52") == 1)
        {
            H25Lock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("SL1D53") == 1)
        {
            H26Lock.SetActive(false);
        }
        // Key SL1D54 is written by BrushB2.
        if (PlayerPrefs.GetInt("SL1D54") == 1)
        {
            BrushLock.SetActive(false);
        }
        // Keys SL1D55 to SL1D58 are written by Inflator2B3 to Inflator2B6.
        if (PlayerPrefs.GetInt("SL1D55") == 1)
        {
            I23Lock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("SL1D56") == 1)
        {
            I24Lock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("SL1D57") == 1)
        {
            I25Lock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("SL1D58") == 1)
        {
            I26Lock.SetActive(false);
        }
        // Keys SL1D59 to SL1D66 cover Wheel1B3 to Wheel1B6, then Wheel2B3 to Wheel2B6.
        if (PlayerPrefs.GetInt("SL1D59") == 1)
        {
            Wheel1C3Lock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("SL1D60") == 1)
        {
            Wheel1C4Lock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("SL1D61") == 1)
        {
            Wheel1C5Lock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("SL1D62") == 1)
        {
            Wheel1C6Lock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("SL1D63") == 1)
        {
            Wheel2C3Lock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("SL1D64") == 1)
        {
            Wheel2C4Lock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("SL1D65") == 1)
        {
            Wheel2C5Lock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("SL1D66") == 1)
        {
            Wheel2C6Lock.SetActive(false);
        }
        // Key SL1D67 is written by ScrewDriverB6.
        if (PlayerPrefs.GetInt("SL1D67") == 1)
        {
            ScrewDriverLock.SetActive(false);
        }
        // Keys SL1D68 to SL1D79 cover three-item groups in this order: paint, tatto, tyre, then
        // door.
        if (PlayerPrefs.GetInt("SL1D68") == 1)
        {
            P3Lock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("SL1D69") == 1)
        {
            P4Lock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("SL1D70") == 1)
        {
            P5Lock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("SL1D71") == 1)
        {
            TT3Lock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("SL1D72") == 1)
        {
            TT4Lock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("SL1D73") == 1)
        {
            TT5Lock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("SL1D74") == 1)
        {
            TY3Lock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("SL1D75") == 1)
        {
            TY4Lock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("SL1D76") == 1)
        {
            TY5Lock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("SL1D77") == 1)
        {
            DD3Lock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("SL1D78") == 1)
        {
            DD4Lock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("SL1D79") == 1)
        {
            DD5Lock.SetActive(false);
        }
        // The last four keys, SL1D80 to SL1D83, belong to the spoiler methods. Key SL1D83 is the
        // highest one read here.
        if (PlayerPrefs.GetInt("SL1D80") == 1)
        {
            SP3Lock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("SL1D81") == 1)
        {
            SP4Lock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("SL1D82") == 1)
        {
            SP5Lock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("SL1D83") == 1)
        {
            SP6Lock.SetActive(false);
        }
    }

    /// <summary>
    /// Threshold 4. A Diamond value of 4 passes, because the comparison is &gt;=, while 3 falls
    /// through to NotEnoughCredit. On success it writes SL1D1, hides F3Lock and shows PS4.
    /// </summary>
    public void FlushB3()
    {
        // Runs before the balance check, so a failed purchase still clicks.
        AudioSource.PlayClipAtPoint(Click, transform.position);
        // GetInt returns 0 when "Diamond" has never been stored, so with no saved balance every
        // purchase in this class fails.
        if (PlayerPrefs.GetInt("Diamond") >= 4)
        {
            // PlayerPrefs.SetInt updates the in-memory store. Unity writes PlayerPrefs to disk on
            // a normal application quit or when PlayerPrefs.Save is called, and this method calls
            // neither.
            PlayerPrefs.SetInt("SL1D1", 1);
            PS4.SetActive(true);
            F3Lock.SetActive(false);
        }
        else
        {
            // Only reached when the balance is below 4. No flag or lock changes on this path.
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Same pattern as FlushB3 with threshold 4, writing SL1D2 and hiding F4Lock. Pressing it again
    /// after an unlock just repeats the same writes and reactivates PS4.
    /// </summary>
    public void FlushB4()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 4)
        {
            PlayerPrefs.SetInt("SL1D2", 1);
            PS4.SetActive(true);
            F4Lock.SetActive(false);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 4. Writes SL1D3 and hides F5Lock.
    /// </summary>
    public void FlushB5()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 4)
        {
            PlayerPrefs.SetInt("SL1D3", 1);
            PS4.SetActive(true);
            F5Lock.SetActive(false);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 4. Writes SL1D4 and hides F6Lock, completing the keys Start checks first.
    /// </summary>
    public void FlushB6()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 4)
        {
            PlayerPrefs.SetInt("SL1D4", 1);
            PS4.SetActive(true);
            F6Lock.SetActive(false);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 3, so a balance of 3 unlocks here but not in the Flush methods. Writes SL1D5,
    /// hides S3Lock and shows PS3.
    /// </summary>
    public void SpongB3()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 3)
        {
            PlayerPrefs.SetInt("SL1D5", 1);
            PS3.SetActive(true);
            S3Lock.SetActive(false);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 3. Writes SL1D6 and hides S4Lock.
    /// </summary>
    public void SpongB4()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 3)
        {
            PlayerPrefs.SetInt("SL1D6", 1);
            PS3.SetActive(true);
            S4Lock.SetActive(false);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 3. Writes SL1D7 and hides S5Lock.
    /// </summary>
    public void SpongB5()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 3)
        {
            PlayerPrefs.SetInt("SL1D7", 1);
            PS3.SetActive(true);
            S5Lock.SetActive(false);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 3. Writes SL1D8 and hides S6Lock.
    /// </summary>
    public void SpongB6()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 3)
        {
            PlayerPrefs.SetInt("SL1D8", 1);
            PS3.SetActive(true);
            S6Lock.SetActive(false);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 2: a balance of 2 passes and 1 fails. Writes SL1D9, hides SL3Lock and shows PS2.
    /// </summary>
    public void SpongBL3()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 2)
        {
            PlayerPrefs.SetInt("SL1D9", 1);
            PS2.SetActive(true);
            SL3Lock.SetActive(false);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 2. Writes SL1D10. Here the lock is hidden before PS2 is shown; elsewhere the two
    /// steps come in the other order. Both happen in the same call, so the order has no visible
    /// effect.
    /// </summary>
    public void SpongBL4()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 2)
        {
            PlayerPrefs.SetInt("SL1D10", 1);
            SL4Lock.SetActive(false);
            PS2.SetActive(true);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 2. Writes SL1D11 and hides SL5Lock.
    /// </summary>
    public void SpongBL5()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 2)
        {
            PlayerPrefs.SetInt("SL1D11", 1);
            SL5Lock.SetActive(false);
            PS2.SetActive(true);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 2. Writes SL1D12 and hides SL6Lock.
    /// </summary>
    public void SpongBL6()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 2)
        {
            PlayerPrefs.SetInt("SL1D12", 1);
            PS2.SetActive(true);
            SL6Lock.SetActive(false);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 5, the highest used in this class. A balance of 5 passes and 4 fails. Writes
    /// SL1D13, hides D3Lock and shows PS5.
    /// </summary>
    public void DryerB3()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 5)
        {
            PlayerPrefs.SetInt("SL1D13", 1);
            D3Lock.SetActive(false);
            PS5.SetActive(true);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 5. Writes SL1D14 and hides D4Lock.
    /// </summary>
    public void DryerB4()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 5)
        {
            PlayerPrefs.SetInt("SL1D14", 1);
            D4Lock.SetActive(false);
            PS5.SetActive(true);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 5. Writes SL1D15 and hides D5Lock.
    /// </summary>
    public void DryerB5()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 5)
        {
            PlayerPrefs.SetInt("SL1D15", 1);
            D5Lock.SetActive(false);
            PS5.SetActive(true);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 5. Writes SL1D16 and hides D6Lock.
    /// </summary>
    public void DryerB6()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 5)
        {
            PlayerPrefs.SetInt("SL1D16", 1);
            D6Lock.SetActive(false);
            PS5.SetActive(true);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 4. Writes SL1D17, hides T3Lock and shows PS4.
    /// </summary>
    public void TowerB3()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 4)
        {
            PlayerPrefs.SetInt("SL1D17", 1);
            T3Lock.SetActive(false);
            PS4.SetActive(true);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 4. Writes SL1D18 and hides T4Lock.
    /// </summary>
    public void TowerB4()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 4)
        {
            PlayerPrefs.SetInt("SL1D18", 1);
            T4Lock.SetActive(false);
            PS4.SetActive(true);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 4. Writes SL1D19 and hides T5Lock.
    /// </summary>
    public void TowerB5()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 4)
        {
            PlayerPrefs.SetInt("SL1D19", 1);
            PS4.SetActive(true);
            T5Lock.SetActive(false);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 4. Writes SL1D20 and hides T6Lock.
    /// </summary>
    public void TowerB6()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 4)
        {
            PlayerPrefs.SetInt("SL1D20", 1);
            PS4.SetActive(true);
            T6Lock.SetActive(false);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 5. Writes SL1D21, hides I3Lock and shows PS5.
    /// </summary>
    public void InflatorB3()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 5)
        {
            PlayerPrefs.SetInt("SL1D21", 1);
            I3Lock.SetActive(false);
            PS5.SetActive(true);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 5. Writes SL1D22 and hides I4Lock.
    /// </summary>
    public void InflatorB4()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 5)
        {
            PlayerPrefs.SetInt("SL1D22", 1);
            I4Lock.SetActive(false);
            PS5.SetActive(true);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 5. Writes SL1D23 and hides I5Lock.
    /// </summary>
    public void InflatorB5()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 5)
        {
            PlayerPrefs.SetInt("SL1D23", 1);
            I5Lock.SetActive(false);
            PS5.SetActive(true);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 5. Writes SL1D24 and hides I6Lock.
    /// </summary>
    public void InflatorB6()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 5)
        {
            PlayerPrefs.SetInt("SL1D24", 1);
            I6Lock.SetActive(false);
            PS5.SetActive(true);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 4. Writes SL1D25, hides H3Lock and shows PS4. This is a different group from the
    /// H23 to H26 locks, which cost 2.
    /// </summary>
    public void HammerB3()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 4)
        {
            PlayerPrefs.SetInt("SL1D25", 1);
            H3Lock.SetActive(false);
            PS4.SetActive(true);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 4. Writes SL1D26 and hides H4Lock.
    /// </summary>
    public void HammerB4()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 4)
        {
            PlayerPrefs.SetInt("SL1D26", 1);
            H4Lock.SetActive(false);
            PS4.SetActive(true);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 4. Writes SL1D27 and hides H5Lock.
    /// </summary>
    public void HammerB5()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 4)
        {
            PlayerPrefs.SetInt("SL1D27", 1);
            H5Lock.SetActive(false);
            PS4.SetActive(true);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 4. Writes SL1D28 and hides H6Lock.
    /// </summary>
    public void HammerB6()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 4)
        {
            PlayerPrefs.SetInt("SL1D28", 1);
            H6Lock.SetActive(false);
            PS4.SetActive(true);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 4. Writes SL1D29, hides WG3Lock and shows PS4.
    /// </summary>
    public void WeldingGunB3()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 4)
        {
            PlayerPrefs.SetInt("SL1D29", 1);
            WG3Lock.SetActive(false);
            PS4.SetActive(true);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 4. Writes SL1D30 and hides WG4Lock.
    /// </summary>
    public void WeldingGunB4()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 4)
        {
            PlayerPrefs.SetInt("SL1D30", 1);
            WG4Lock.SetActive(false);
            PS4.SetActive(true);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 4. Writes SL1D31 and hides WG5Lock.
    /// </summary>
    public void WeldingGunB5()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 4)
        {
            PlayerPrefs.SetInt("SL1D31", 1);
            WG5Lock.SetActive(false);
            PS4.SetActive(true);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 4. Writes SL1D32 and hides WG6Lock.
    /// </summary>
    public void WeldingGunB6()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 4)
        {
            PlayerPrefs.SetInt("SL1D32", 1);
            WG6Lock.SetActive(false);
            PS4.SetActive(true);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 5. Writes SL1D33, hides the single RR2Lock and shows PS5. It costs more than
    /// RustRemover2B2, which needs 3.
    /// </summary>
    public void RustRemoverB2()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 5)
        {
            PlayerPrefs.SetInt("SL1D33", 1);
            RR2Lock.SetActive(false);
            PS5.SetActive(true);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 4. Writes SL1D34, hides W2G3Lock and shows PS4.
    /// </summary>
    public void WeldingGun2B3()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 4)
        {
            PlayerPrefs.SetInt("SL1D34", 1);
            W2G3Lock.SetActive(false);
            PS4.SetActive(true);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 4. Writes SL1D35 and hides W2G4Lock.
    /// </summary>
    public void WeldingGun2B4()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 4)
        {
            PlayerPrefs.SetInt("SL1D35", 1);
            PS4.SetActive(true);
            W2G4Lock.SetActive(false);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 4. Writes SL1D36 and hides W2G5Lock.
    /// </summary>
    public void WeldingGun2B5()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 4)
        {
            PlayerPrefs.SetInt("SL1D36", 1);
            W2G5Lock.SetActive(false);
            PS4.SetActive(true);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 4. Writes SL1D37 and hides W2G6Lock.
    /// </summary>
    public void WeldingGun2B6()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 4)
        {
            PlayerPrefs.SetInt("SL1D37", 1);
            W2G6Lock.SetActive(false);
            PS4.SetActive(true);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 2. Writes SL1D38, hides B1C3Lock and shows PS2.
    /// </summary>
    public void Bulb1B3()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 2)
        {
            PlayerPrefs.SetInt("SL1D38", 1);
            B1C3Lock.SetActive(false);
            PS2.SetActive(true);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 2. Writes SL1D39 and hides B1C4Lock.
    /// </summary>
    public void Bulb1B4()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 2)
        {
            PlayerPrefs.SetInt("SL1D39", 1);
            B1C4Lock.SetActive(false);
            PS2.SetActive(true);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 2. Writes SL1D40 and hides B1C5Lock.
    /// </summary>
    public void Bulb1B5()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 2)
        {
            PlayerPrefs.SetInt("SL1D40", 1);
            B1C5Lock.SetActive(false);
            PS2.SetActive(true);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 2. Writes SL1D41 and hides B1C6Lock.
    /// </summary>
    public void Bulb1B6()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 2)
        {
            PlayerPrefs.SetInt("SL1D41", 1);
            B1C6Lock.SetActive(false);
            PS2.SetActive(true);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 2. Writes SL1D42, hides B2C3Lock and shows PS2.
    /// </summary>
    public void Bulb2B3()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 2)
        {
            PlayerPrefs.SetInt("SL1D42", 1);
            B2C3Lock.SetActive(false);
            PS2.SetActive(true);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 2. Writes SL1D43 and hides B2C4Lock.
    /// </summary>
    public void Bulb2B4()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 2)
        {
            PlayerPrefs.SetInt("SL1D43", 1);
            B2C4Lock.SetActive(false);
            PS2.SetActive(true);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 2. Writes SL1D44 and hides B2C5Lock.
    /// </summary>
    public void Bulb2B5()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 2)
        {
            PlayerPrefs.SetInt("SL1D44", 1);
            B2C5Lock.SetActive(false);
            PS2.SetActive(true);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 2. Writes SL1D45 and hides B2C6Lock.
    /// </summary>
    public void Bulb2B6()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 2)
        {
            PlayerPrefs.SetInt("SL1D45", 1);
            B2C6Lock.SetActive(false);
            PS2.SetActive(true);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 2. Writes SL1D46, hides WR3Lock and shows PS2.
    /// </summary>
    public void WrenchB3()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 2)
        {
            PlayerPrefs.SetInt("SL1D46", 1);
            WR3Lock.SetActive(false);
            PS2.SetActive(true);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 2. Writes SL1D47 and hides WR4Lock.
    /// </summary>
    public void WrenchB4()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 2)
        {
            PlayerPrefs.SetInt("SL1D47", 1);
            WR4Lock.SetActive(false);
            PS2.SetActive(true);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 2. Writes SL1D48 and hides WR5Lock, the last of the three wrench locks.
    /// </summary>
    public void WrenchB5()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 2)
        {
            PlayerPrefs.SetInt("SL1D48", 1);
            WR5Lock.SetActive(false);
            PS2.SetActive(true);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 3. Writes SL1D49, hides RR22Lock and shows PS3. This and the SpongB methods are
    /// the only ones that show PS3.
    /// </summary>
    public void RustRemover2B2()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 3)
        {
            PlayerPrefs.SetInt("SL1D49", 1);
            RR22Lock.SetActive(false);
            PS3.SetActive(true);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 2. Writes SL1D50 and hides H23Lock.
    /// </summary>
    public void Hammer2B3()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 2)
        {
            PlayerPrefs.SetInt("SL1D50", 1);
            H23Lock.SetActive(false);
            PS2.SetActive(true);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 2. Writes SL1D51 and hides H24Lock. The digits in the method name do not match the
    /// lock's.
    /// </summary>
    public void Hammer3B4()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 2)
        {
            PlayerPrefs.SetInt("SL1D51", 1);
            H24Lock.SetActive(false);
            PS2.SetActive(true);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 2. Writes SL1D52 and hides H25Lock.
    /// </summary>
    public void Hammer4B5()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 2)
        {
            PlayerPrefs.SetInt("SL1D52", 1);
            H25Lock.SetActive(false);
            PS2.SetActive(true);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 2. Writes SL1D53 and hides H26Lock.
    /// </summary>
    public void Hammer5B6()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 2)
        {
            PlayerPrefs.SetInt("SL1D53", 1);
            H26Lock.SetActive(false);
            PS2.SetActive(true);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 4. Writes SL1D54, hides the single BrushLock and shows PS4.
    /// </summary>
    public void BrushB2()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 4)
        {
            PlayerPrefs.SetInt("SL1D54", 1);
            BrushLock.SetActive(false);
            PS4.SetActive(true);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 5. Writes SL1D55, hides I23Lock and shows PS5.
    /// </summary>
    public void Inflator2B3()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 5)
        {
            PlayerPrefs.SetInt("SL1D55", 1);
            I23Lock.SetActive(false);
            PS5.SetActive(true);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 5. Writes SL1D56 and hides I24Lock.
    /// </summary>
    public void Inflator2B4()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 5)
        {
            PlayerPrefs.SetInt("SL1D56", 1);
            I24Lock.SetActive(false);
            PS5.SetActive(true);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 5. Writes SL1D57 and hides I25Lock.
    /// </summary>
    public void Inflator2B5()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 5)
        {
            PlayerPrefs.SetInt("SL1D57", 1);
            PS5.SetActive(true);
            I25Lock.SetActive(false);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 5. Writes SL1D58 and hides I26Lock.
    /// </summary>
    public void Inflator2B6()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 5)
        {
            PlayerPrefs.SetInt("SL1D58", 1);
            I26Lock.SetActive(false);
            PS5.SetActive(true);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 2. Writes SL1D59, hides Wheel1C3Lock and shows PS2.
    /// </summary>
    public void Wheel1B3()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 2)
        {
            PlayerPrefs.SetInt("SL1D59", 1);
            Wheel1C3Lock.SetActive(false);
            PS2.SetActive(true);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 2. Writes SL1D60 and hides Wheel1C4Lock.
    /// </summary>
    public void Wheel1B4()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 2)
        {
            PlayerPrefs.SetInt("SL1D60", 1);
            Wheel1C4Lock.SetActive(false);
            PS2.SetActive(true);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 2. Writes SL1D61 and hides Wheel1C5Lock.
    /// </summary>
    public void Wheel1B5()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 2)
        {
            PlayerPrefs.SetInt("SL1D61", 1);
            Wheel1C5Lock.SetActive(false);
            PS2.SetActive(true);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 2. Writes SL1D62 and hides Wheel1C6Lock.
    /// </summary>
    public void Wheel1B6()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 2)
        {
            PlayerPrefs.SetInt("SL1D62", 1);
            Wheel1C6Lock.SetActive(false);
            PS2.SetActive(true);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 2. Writes SL1D63, hides Wheel2C3Lock and shows PS2.
    /// </summary>
    public void Wheel2B3()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 2)
        {
            PlayerPrefs.SetInt("SL1D63", 1);
            Wheel2C3Lock.SetActive(false);
            PS2.SetActive(true);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 2. Writes SL1D64 and hides Wheel2C4Lock.
    /// </summary>
    public void Wheel2B4()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 2)
        {
            PlayerPrefs.SetInt("SL1D64", 1);
            Wheel2C4Lock.SetActive(false);
            PS2.SetActive(true);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 2. Writes SL1D65 and hides Wheel2C5Lock.
    /// </summary>
    public void Wheel2B5()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 2)
        {
            PlayerPrefs.SetInt("SL1D65", 1);
            Wheel2C5Lock.SetActive(false);
            PS2.SetActive(true);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 2. Writes SL1D66 and hides Wheel2C6Lock.
    /// </summary>
    public void Wheel2B6()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 2)
        {
            PlayerPrefs.SetInt("SL1D66", 1);
            Wheel2C6Lock.SetActive(false);
            PS2.SetActive(true);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 2. Writes SL1D67, hides the single ScrewDriverLock and shows PS2.
    /// </summary>
    public void ScrewDriverB6()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 2)
        {
            PlayerPrefs.SetInt("SL1D67", 1);
            ScrewDriverLock.SetActive(false);
            PS2.SetActive(true);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 2. Writes SL1D68, hides P3Lock and shows PS2.
    /// </summary>
    public void PaintB3()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 2)
        {
            // MonoBehaviour.print sends this text to the Unity console through Debug.Log. It runs
            // only on the success path, so it marks that the check passed.
            print("work");
            PlayerPrefs.SetInt("SL1D68", 1);
            P3Lock.SetActive(false);
            PS2.SetActive(true);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 2. Writes SL1D69 and hides P4Lock.
    /// </summary>
    public void PaintB4()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 2)
        {
            PlayerPrefs.SetInt("SL1D69", 1);
            P4Lock.SetActive(false);
            PS2.SetActive(true);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 2. Writes SL1D70 and hides P5Lock.
    /// </summary>
    public void PaintB5()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 2)
        {
            PlayerPrefs.SetInt("SL1D70", 1);
            P5Lock.SetActive(false);
            PS2.SetActive(true);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 2. Writes SL1D71, hides TT3Lock and shows PS2.
    /// </summary>
    public void TattoB3()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 2)
        {
            PlayerPrefs.SetInt("SL1D71", 1);
            PS2.SetActive(true);
            TT3Lock.SetActive(false);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 2. Writes SL1D72 and hides TT4Lock.
    /// </summary>
    public void TattoB4()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 2)
        {
            PlayerPrefs.SetInt("SL1D72", 1);
            TT4Lock.SetActive(false);
            PS2.SetActive(true);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 2. Writes SL1D73 and hides TT5Lock.
    /// </summary>
    public void TattoB5()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 2)
        {
            PlayerPrefs.SetInt("SL1D73", 1);
            TT5Lock.SetActive(false);
            PS2.SetActive(true);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 2. Writes SL1D74, hides TY3Lock and shows PS2.
    /// </summary>
    public void TyreB3()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 2)
        {
            PlayerPrefs.SetInt("SL1D74", 1);
            TY3Lock.SetActive(false);
            PS2.SetActive(true);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 2. Writes SL1D75 and hides TY4Lock.
    /// </summary>
    public void TyreB4()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 2)
        {
            PlayerPrefs.SetInt("SL1D75", 1);
            TY4Lock.SetActive(false);
            PS2.SetActive(true);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 2. Writes SL1D76 and hides TY5Lock.
    /// </summary>
    public void TyreB5()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 2)
        {
            PlayerPrefs.SetInt("SL1D76", 1);
            TY5Lock.SetActive(false);
            PS2.SetActive(true);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 2. Hides DD3Lock before writing SL1D77. Both steps finish within this call, so
    /// Start still sees the flag on the next load.
    /// </summary>
    public void DoorB3()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 2)
        {
            DD3Lock.SetActive(false);
            PlayerPrefs.SetInt("SL1D77", 1);
            PS2.SetActive(true);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 2. Writes SL1D78 and hides DD4Lock.
    /// </summary>
    public void DoorB4()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 2)
        {
            PlayerPrefs.SetInt("SL1D78", 1);
            DD4Lock.SetActive(false);
            PS2.SetActive(true);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 2. Writes SL1D79 and hides DD5Lock.
    /// </summary>
    public void DoorB5()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 2)
        {
            PlayerPrefs.SetInt("SL1D79", 1);
            DD5Lock.SetActive(false);
            PS2.SetActive(true);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 2. Writes SL1D80 and hides SP3Lock, not a lock numbered 4.
    /// </summary>
    public void SpoilerB4()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 2)
        {
            PlayerPrefs.SetInt("SL1D80", 1);
            SP3Lock.SetActive(false);
            PS2.SetActive(true);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 2. Writes SL1D81 and hides SP4Lock.
    /// </summary>
    public void SpoilerB6()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 2)
        {
            PlayerPrefs.SetInt("SL1D81", 1);
            SP4Lock.SetActive(false);
            PS2.SetActive(true);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 2. Writes SL1D82 and hides SP5Lock.
    /// </summary>
    public void SpoilerB8()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 2)
        {
            PlayerPrefs.SetInt("SL1D82", 1);
            SP5Lock.SetActive(false);
            PS2.SetActive(true);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Threshold 2. Hides SP6Lock, then writes SL1D83, the highest key in this class.
    /// </summary>
    public void SpoilerB10()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 2)
        {
            SP6Lock.SetActive(false);
            PlayerPrefs.SetInt("SL1D83", 1);
            PS2.SetActive(true);
        }
        else
        {
            // As in every purchase method, a failed check leaves all flags and locks untouched. A
            // balance of 1 or 0 lands here.
            NotEnoughCredit.SetActive(true);
        }
    }
    // Update is called once per frame
    void Update()
    {
        
    }
}
