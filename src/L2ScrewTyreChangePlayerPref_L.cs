/*
 * Records in PlayerPrefs which of six tyre options the player chose and switches the scene from
 * its choosing state to its chosen state. Start sets the initial visuals and writes 0 to all six
 * keys, L2Tyre_L1 to L2Tyre_L6. Each public TyreN method runs the same visual switch and then
 * writes 1 to key L2Tyre_LN and 0 to the other five. Because every call writes all six keys, a
 * later choice replaces an earlier one and at most one key holds 1.
 */
using UnityEngine;
using UnityEngine.UI;

public class L2ScrewTyreChangePlayerPref_L : MonoBehaviour {
    /// <summary>
    /// These four objects stay active throughout. Only their SpriteRenderer is toggled: on in
    /// Start, off after any choice. Each object must carry a SpriteRenderer, or GetComponent
    /// returns null and the assignment throws.
    /// </summary>
    public GameObject StartTyre1, StartTyre2, StartTyre3, StartTyre4;
    /// <summary>
    /// Their Animator components are enabled on any choice, so all four animations start together
    /// whichever tyre was picked. Each object needs an Animator for the same null reason.
    /// </summary>
    public GameObject Tyre1Anim, Tyre2Anim, Tyre3Anim, Tyre4Anim;
    /// <summary>
    /// Both are deactivated by every TyreN method, and nothing in this class shows them again.
    /// </summary>
    public GameObject TyreChoicePannel, ButtonL;
    /// <summary>
    /// This group is set inactive in Start and in every TyreN method, so this class never shows it.
    /// </summary>
    public GameObject Hand1, Hand1F2, Hand1F3, Hand1F4;
    /// <summary>
    /// This group and Tyre_R are set active in Start and again in every TyreN method.
    /// </summary>
    public GameObject Hand2, Hand2F2, Hand2F3, Hand2F4, Tyre_R;
    // Use this for initialization
    void Start () {
        Hand1.SetActive(false);
        Hand1F2.SetActive(false);
        Hand1F3.SetActive(false);
        Hand1F4.SetActive(false);
        Hand2.SetActive(true);
        Hand2F2.SetActive(true);
        Hand2F3.SetActive(true);
        Hand2F4.SetActive(true);
        Tyre_R.SetActive(true);
       
        // The start sprites are made visible so the choice can be seen before a TyreN call hides
        // them.
        StartTyre1.GetComponent<SpriteRenderer>().enabled = true;
        StartTyre2.GetComponent<SpriteRenderer>().enabled = true;
        StartTyre3.GetComponent<SpriteRenderer>().enabled = true;
        StartTyre4.GetComponent<SpriteRenderer>().enabled = true;
        // PlayerPrefs keep their values across runs, so the keys are cleared whenever this
        // component starts. Without this, a tyre 3 choice from an earlier run would leave
        // L2Tyre_L3 at 1 before the player picks again.
        PlayerPrefs.SetInt("L2Tyre_L1", 0);
        PlayerPrefs.SetInt("L2Tyre_L2", 0);
        PlayerPrefs.SetInt("L2Tyre_L3", 0);
        PlayerPrefs.SetInt("L2Tyre_L4", 0);
        PlayerPrefs.SetInt("L2Tyre_L5", 0);
        PlayerPrefs.SetInt("L2Tyre_L6", 0);
    }
    /// <summary>
    /// Handles the first choice. The visual steps below are shared by all six methods, and only the
    /// PlayerPrefs block at the end differs.
    /// </summary>
    public void Tyre1()
    {
        // All four animators are enabled, not just the one matching the chosen tyre.
        Tyre1Anim.GetComponent<Animator>().enabled = true;
        Tyre2Anim.GetComponent<Animator>().enabled = true;
        Tyre3Anim.GetComponent<Animator>().enabled = true;
        Tyre4Anim.GetComponent<Animator>().enabled = true;
        Hand1.SetActive(false);
        Hand1F2.SetActive(false);
        Hand1F3.SetActive(false);
        Hand1F4.SetActive(false);
        Hand2.SetActive(true);
        Hand2F2.SetActive(true);
        Hand2F3.SetActive(true);
        Hand2F4.SetActive(true);
        Tyre_R.SetActive(true);
        Tyre_R.SetActive(true);
        // The sprites are disabled rather than the objects deactivated, so the GameObjects and any
        // scripts on them stay active.
        StartTyre1.GetComponent<SpriteRenderer>().enabled = false;
        StartTyre2.GetComponent<SpriteRenderer>().enabled = false;
        StartTyre3.GetComponent<SpriteRenderer>().enabled = false;
        StartTyre4.GetComponent<SpriteRenderer>().enabled = false;
        // The choice panel and ButtonL are hidden, which removes the way to pick again until
        // something else reactivates them.
        ButtonL.SetActive(false);
        TyreChoicePannel.SetActive(false);
        // All six keys are written here, not only the chosen one, so the result is one-hot.
        // Calling Tyre4 and then Tyre1 leaves L2Tyre_L1 at 1 and L2Tyre_L4 at 0.
        PlayerPrefs.SetInt("L2Tyre_L1", 1);
        PlayerPrefs.SetInt("L2Tyre_L2", 0);
        PlayerPrefs.SetInt("L2Tyre_L3", 0);
        PlayerPrefs.SetInt("L2Tyre_L4", 0);
        PlayerPrefs.SetInt("L2Tyre_L5", 0);
        PlayerPrefs.SetInt("L2Tyre_L6", 0);
    }
    /// <summary>
    /// Same visual switch as Tyre1. Records the second option.
    /// </summary>
    public void Tyre2()
    {
        Tyre1Anim.GetComponent<Animator>().enabled = true;
        Tyre2Anim.GetComponent<Animator>().enabled = true;
        Tyre3Anim.GetComponent<Animator>().enabled = true;
        Tyre4Anim.GetComponent<Animator>().enabled = true;
        Hand1.SetActive(false);
        Hand1F2.SetActive(false);
        Hand1F3.SetActive(false);
        Hand1F4.SetActive(false);
        Hand2.SetActive(true);
        Hand2F2.SetActive(true);
        Hand2F3.SetActive(true);
        Hand2F4.SetActive(true);
        Tyre_R.SetActive(true);
        Tyre_R.SetActive(true);
        StartTyre1.GetComponent<SpriteRenderer>().enabled = false;
        StartTyre2.GetComponent<SpriteRenderer>().enabled = false;
        StartTyre3.GetComponent<SpriteRenderer>().enabled = false;
        StartTyre4.GetComponent<SpriteRenderer>().enabled = false;
        ButtonL.SetActive(false);
        TyreChoicePannel.SetActive(false);
        PlayerPrefs.SetInt("L2Tyre_L1", 0);
        // Only L2Tyre_L2 is 1 after this call.
        PlayerPrefs.SetInt("L2Tyre_L2", 1);
        PlayerPrefs.SetInt("L2Tyre_L3", 0);
        PlayerPrefs.SetInt("L2Tyre_L4", 0);
        PlayerPrefs.SetInt("L2Tyre_L5", 0);
        PlayerPrefs.SetInt("L2Tyre_L6", 0);
    }
    /// <summary>
    /// Same visual switch. Records the third option.
    /// </summary>
    public void Tyre3()
    {
        Tyre1Anim.GetComponent<Animator>().enabled = true;
        Tyre2Anim.GetComponent<Animator>().enabled = true;
        Tyre3Anim.GetComponent<Animator>().enabled = true;
        Tyre4Anim.GetComponent<Animator>().enabled = true;
        Hand1.SetActive(false);
        Hand1F2.SetActive(false);
        Hand1F3.SetActive(false);
        Hand1F4.SetActive(false);
        Hand2.SetActive(true);
        Hand2F2.SetActive(true);
        Hand2F3.SetActive(true);
        Hand2F4.SetActive(true);
        Tyre_R.SetActive(true);
        Tyre_R.SetActive(true);
        StartTyre1.GetComponent<SpriteRenderer>().enabled = false;
        StartTyre2.GetComponent<SpriteRenderer>().enabled = false;
        StartTyre3.GetComponent<SpriteRenderer>().enabled = false;
        StartTyre4.GetComponent<SpriteRenderer>().enabled = false;
        ButtonL.SetActive(false);
        TyreChoicePannel.SetActive(false);
        PlayerPrefs.SetInt("L2Tyre_L1", 0);
        PlayerPrefs.SetInt("L2Tyre_L2", 0);
        // Only L2Tyre_L3 is 1 after this call.
        PlayerPrefs.SetInt("L2Tyre_L3", 1);
        PlayerPrefs.SetInt("L2Tyre_L4", 0);
        PlayerPrefs.SetInt("L2Tyre_L5", 0);
        PlayerPrefs.SetInt("L2Tyre_L6", 0);
    }
    /// <summary>
    /// Same visual switch. Records the fourth option.
    /// </summary>
    public void Tyre4()
    {
        Tyre1Anim.GetComponent<Animator>().enabled = true;
        Tyre2Anim.GetComponent<Animator>().enabled = true;
        Tyre3Anim.GetComponent<Animator>().enabled = true;
        Tyre4Anim.GetComponent<Animator>().enabled = true;
        Hand1.SetActive(false);
        Hand1F2.SetActive(false);
        Hand1F3.SetActive(false);
        Hand1F4.SetActive(false);
        Hand2.SetActive(true);
        Hand2F2.SetActive(true);
        Hand2F3.SetActive(true);
        Hand2F4.SetActive(true);
        Tyre_R.SetActive(true);
        Tyre_R.SetActive(true);
        StartTyre1.GetComponent<SpriteRenderer>().enabled = false;
        StartTyre2.GetComponent<SpriteRenderer>().enabled = false;
        StartTyre3.GetComponent<SpriteRenderer>().enabled = false;
        StartTyre4.GetComponent<SpriteRenderer>().enabled = false;
        ButtonL.SetActive(false);
        TyreChoicePannel.SetActive(false);
        PlayerPrefs.SetInt("L2Tyre_L1", 0);
        PlayerPrefs.SetInt("L2Tyre_L2", 0);
        PlayerPrefs.SetInt("L2Tyre_L3", 0);
        // Only L2Tyre_L4 is 1 after this call.
        PlayerPrefs.SetInt("L2Tyre_L4", 1);
        PlayerPrefs.SetInt("L2Tyre_L5", 0);
        PlayerPrefs.SetInt("L2Tyre_L6", 0);
    }
    /// <summary>
    /// Same visual switch as the others, driving the same four animators and four start sprites.
    /// Only the stored key differs.
    /// </summary>
    public void Tyre5()
    {
        Tyre1Anim.GetComponent<Animator>().enabled = true;
        Tyre2Anim.GetComponent<Animator>().enabled = true;
        Tyre3Anim.GetComponent<Animator>().enabled = true;
        Tyre4Anim.GetComponent<Animator>().enabled = true;
        Hand1.SetActive(false);
        Hand1F2.SetActive(false);
        Hand1F3.SetActive(false);
        Hand1F4.SetActive(false);
        Hand2.SetActive(true);
        Hand2F2.SetActive(true);
        Hand2F3.SetActive(true);
        Hand2F4.SetActive(true);
        Tyre_R.SetActive(true);
        Tyre_R.SetActive(true);
        StartTyre1.GetComponent<SpriteRenderer>().enabled = false;
        StartTyre2.GetComponent<SpriteRenderer>().enabled = false;
        StartTyre3.GetComponent<SpriteRenderer>().enabled = false;
        StartTyre4.GetComponent<SpriteRenderer>().enabled = false;
        ButtonL.SetActive(false);
        TyreChoicePannel.SetActive(false);
        PlayerPrefs.SetInt("L2Tyre_L1", 0);
        PlayerPrefs.SetInt("L2Tyre_L2", 0);
        PlayerPrefs.SetInt("L2Tyre_L3", 0);
        PlayerPrefs.SetInt("L2Tyre_L4", 0);
        // Only L2Tyre_L5 is 1. For example, Tyre2 followed by Tyre5 leaves L2Tyre_L2 at 0 and
        // L2Tyre_L5 at 1.
        PlayerPrefs.SetInt("L2Tyre_L5", 1);
        PlayerPrefs.SetInt("L2Tyre_L6", 0);
    }
    /// <summary>
    /// Same visual switch as the others, using the same four tyre objects. Records the sixth
    /// option.
    /// </summary>
    public void Tyre6()
    {
        Tyre1Anim.GetComponent<Animator>().enabled = true;
        Tyre2Anim.GetComponent<Animator>().enabled = true;
        Tyre3Anim.GetComponent<Animator>().enabled = true;
        Tyre4Anim.GetComponent<Animator>().enabled = true;
        Hand1.SetActive(false);
        Hand1F2.SetActive(false);
        Hand1F3.SetActive(false);
        Hand1F4.SetActive(false);
        Hand2.SetActive(true);
        Hand2F2.SetActive(true);
        Hand2F3.SetActive(true);
        Hand2F4.SetActive(true);
        Tyre_R.SetActive(true);
        Tyre_R.SetActive(true);
        StartTyre1.GetComponent<SpriteRenderer>().enabled = false;
        StartTyre2.GetComponent<SpriteRenderer>().enabled = false;
        StartTyre3.GetComponent<SpriteRenderer>().enabled = false;
        StartTyre4.GetComponent<SpriteRenderer>().enabled = false;
        ButtonL.SetActive(false);
        TyreChoicePannel.SetActive(false);
        PlayerPrefs.SetInt("L2Tyre_L1", 0);
        PlayerPrefs.SetInt("L2Tyre_L2", 0);
        PlayerPrefs.SetInt("L2Tyre_L3", 0);
        PlayerPrefs.SetInt("L2Tyre_L4", 0);
        PlayerPrefs.SetInt("L2Tyre_L5", 0);
        // Only L2Tyre_L6 is 1 after this call, and the other five keys are cleared.
        PlayerPrefs.SetInt("L2Tyre_L6", 1);
    }
}
