/*
 * Handles a six-way tyre choice. Start puts the scene in its pre-choice state: the Hand1 set
 * hidden, the Hand2 set and Tyre_R shown, the four starting tyre sprites visible, and all six
 * L3Tyre_L keys zeroed. Each TyreN button handler enables the animators on the four tyre animation
 * objects and applies the same hand visibility. It also hides the starting sprites, the choice
 * panel and ButtonL, then records the pick one-hot in L3Tyre_L1 to L3Tyre_L6. The six handlers
 * differ only in which key gets 1.
 */
using UnityEngine;


public class L3ScrewTyreChangePlayerPref_L : MonoBehaviour {
    /// <summary>
    /// Their SpriteRenderers show the tyres before a choice; Start turns them on and every handler
    /// turns them off.
    /// </summary>
    public GameObject StartTyre1;
    public GameObject StartTyre2;
    public GameObject StartTyre3;
    public GameObject StartTyre4;

    /// <summary>
    /// Each handler enables the Animator on all four of these and nothing here disables it, so any
    /// handler starts all four.
    /// </summary>
    public GameObject Tyre1Anim;
    public GameObject Tyre2Anim;
    public GameObject Tyre3Anim;
    public GameObject Tyre4Anim;

    /// <summary>
    /// Hidden by each handler once a tyre is picked.
    /// </summary>
    public GameObject TyreChoicePannel;

    public GameObject ButtonL;

    /// <summary>
    /// Start and every handler set the hand groups the same way: Hand1, Hand1F2, Hand1F3 and
    /// Hand1F4 off; Hand2, Hand2F2, Hand2F3 and Hand2F4 on.
    /// </summary>
    public GameObject Hand1;
    public GameObject Hand1F2;
    public GameObject Hand1F3;
    public GameObject Hand1F4;

    public GameObject Hand2;
    public GameObject Hand2F2;
    public GameObject Hand2F3;
    public GameObject Hand2F4;
    /// <summary>
    /// Shown in Start and in every handler.
    /// </summary>
    public GameObject Tyre_R;

    /// <summary>
    /// Sets the pre-choice state on load. PlayerPrefs persist between sessions, so zeroing the keys
    /// stops an earlier pick from reading as current.
    /// </summary>
    void Start() {
        Hand1.SetActive(false);
        Hand1F2.SetActive(false);
        Hand1F3.SetActive(false);
        Hand1F4.SetActive(false);
        Hand2.SetActive(true);
        Hand2F2.SetActive(true);
        Hand2F3.SetActive(true);
        Hand2F4.SetActive(true);
        Tyre_R.SetActive(true);
        StartTyre1.GetComponent<SpriteRenderer>().enabled = true;
        StartTyre2.GetComponent<SpriteRenderer>().enabled = true;
        StartTyre3.GetComponent<SpriteRenderer>().enabled = true;
        StartTyre4.GetComponent<SpriteRenderer>().enabled = true;
        // All six keys start at 0, so until a handler runs, no tyre reads as chosen.
        PlayerPrefs.SetInt("L3Tyre_L1", 0);
        PlayerPrefs.SetInt("L3Tyre_L2", 0);
        PlayerPrefs.SetInt("L3Tyre_L3", 0);
        PlayerPrefs.SetInt("L3Tyre_L4", 0);
        PlayerPrefs.SetInt("L3Tyre_L5", 0);
        PlayerPrefs.SetInt("L3Tyre_L6", 0);
    }
    /// <summary>
    /// Button handler for the first tyre. Its steps are shared with Tyre2 to Tyre6; only the key
    /// set to 1 differs.
    /// </summary>
    public void Tyre1() {
        // Switches on the Animator of each tyre animation object; the handlers are the only code
        // here that touches them.
        Tyre1Anim.GetComponent<Animator>().enabled = true;
        Tyre2Anim.GetComponent<Animator>().enabled = true;
        Tyre3Anim.GetComponent<Animator>().enabled = true;
        Tyre4Anim.GetComponent<Animator>().enabled = true;
        // Repeats the hand and Tyre_R state that Start set, so the visible state matches whichever
        // path led here.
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
        // The starting tyre sprites are hidden by disabling their renderers, which leaves the
        // objects themselves active.
        StartTyre1.GetComponent<SpriteRenderer>().enabled = false;
        StartTyre2.GetComponent<SpriteRenderer>().enabled = false;
        StartTyre3.GetComponent<SpriteRenderer>().enabled = false;
        StartTyre4.GetComponent<SpriteRenderer>().enabled = false;

        // Removing ButtonL and the panel ends the choice.
        ButtonL.SetActive(false);
        TyreChoicePannel.SetActive(false);
        // One-hot record: picking tyre 1 writes L3Tyre_L1=1 and the other five as 0, so a later
        // pick fully overwrites an earlier one.
        PlayerPrefs.SetInt("L3Tyre_L1", 1);
        PlayerPrefs.SetInt("L3Tyre_L2", 0);
        PlayerPrefs.SetInt("L3Tyre_L3", 0);
        PlayerPrefs.SetInt("L3Tyre_L4", 0);
        PlayerPrefs.SetInt("L3Tyre_L5", 0);
        PlayerPrefs.SetInt("L3Tyre_L6", 0);

    }
    /// <summary>
    /// Same steps as Tyre1, but the record sets L3Tyre_L2 to 1.
    /// </summary>
    public void Tyre2() {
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
        PlayerPrefs.SetInt("L3Tyre_L1", 0);
        // For example, Tyre1 followed by Tyre2 leaves only L3Tyre_L2 at 1.
        PlayerPrefs.SetInt("L3Tyre_L2", 1);
        PlayerPrefs.SetInt("L3Tyre_L3", 0);
        PlayerPrefs.SetInt("L3Tyre_L4", 0);
        PlayerPrefs.SetInt("L3Tyre_L5", 0);
        PlayerPrefs.SetInt("L3Tyre_L6", 0);

    }
    /// <summary>
    /// Same steps as Tyre1, marking L3Tyre_L3.
    /// </summary>
    public void Tyre3() {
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
        PlayerPrefs.SetInt("L3Tyre_L1", 0);
        PlayerPrefs.SetInt("L3Tyre_L2", 0);
        PlayerPrefs.SetInt("L3Tyre_L3", 1);
        PlayerPrefs.SetInt("L3Tyre_L4", 0);
        PlayerPrefs.SetInt("L3Tyre_L5", 0);
        PlayerPrefs.SetInt("L3Tyre_L6", 0);

    }
    /// <summary>
    /// Same steps as Tyre1, marking L3Tyre_L4 and zeroing the other five keys.
    /// </summary>
    public void Tyre4() {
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
        PlayerPrefs.SetInt("L3Tyre_L1", 0);
        PlayerPrefs.SetInt("L3Tyre_L2", 0);
        PlayerPrefs.SetInt("L3Tyre_L3", 0);
        PlayerPrefs.SetInt("L3Tyre_L4", 1);
        PlayerPrefs.SetInt("L3Tyre_L5", 0);
        PlayerPrefs.SetInt("L3Tyre_L6", 0);

    }
    /// <summary>
    /// Same steps as Tyre1, marking L3Tyre_L5. The keys run to six but there are only four tyre
    /// animation objects and four starting sprites, so Tyre5 and Tyre6 act on the same four objects
    /// as the other handlers.
    /// </summary>
    public void Tyre5() {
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
        PlayerPrefs.SetInt("L3Tyre_L1", 0);
        PlayerPrefs.SetInt("L3Tyre_L2", 0);
        PlayerPrefs.SetInt("L3Tyre_L3", 0);
        PlayerPrefs.SetInt("L3Tyre_L4", 0);
        PlayerPrefs.SetInt("L3Tyre_L5", 1);
        PlayerPrefs.SetInt("L3Tyre_L6", 0);

    }
    /// <summary>
    /// Same steps as Tyre1, marking L3Tyre_L6, the last of the six keys.
    /// </summary>
    public void Tyre6() {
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
        PlayerPrefs.SetInt("L3Tyre_L1", 0);
        PlayerPrefs.SetInt("L3Tyre_L2", 0);
        PlayerPrefs.SetInt("L3Tyre_L3", 0);
        PlayerPrefs.SetInt("L3Tyre_L4", 0);
        PlayerPrefs.SetInt("L3Tyre_L5", 0);
        // After this write, L3Tyre_L6 is the only key at 1.
        PlayerPrefs.SetInt("L3Tyre_L6", 1);

    }
}
