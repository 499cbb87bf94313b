/*
 * Records which of six tyres was picked and switches the scene out of its choice state. Start
 * shows the four starting tyre sprites, hides the four hands and writes 0 to L2Tyre_R1 through
 * L2Tyre_R6. Each public TyreN method makes the same scene changes: it resets and shows the
 * screwdriver, shows the arrows, enables the ring scripts, colliders and tyre animators, and hides
 * the start tyres, hands and choice panel. It then writes all six keys. The keys therefore act as
 * a one-hot record: after Start all are 0, and after any TyreN only key N holds 1.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using Facebook.MiniJSON;

public class L2ScrewTyreChangePlayerPref_R : MonoBehaviour
{

    /// <summary>
    /// ScrewDriver2 is the object each TyreN activates, while ScrewDriver2_1 is the Transform that
    /// gets moved and turned; they are assigned separately in the Inspector.
    /// </summary>
    public GameObject ScrewDriver2;
    public Transform ScrewDriver2_1;
    /// <summary>
    /// The arrows, rings, start tyres, tyre animators and hands come in matching sets of four, and
    /// every TyreN touches all four of each set whichever tyre was chosen, so the pick changes only
    /// the stored key and not the scene.
    /// </summary>
    public GameObject Arrow1;
    public GameObject Arrow1F2;
    public GameObject Arrow1F3;
    public GameObject Arrow1F4;
    public GameObject RingL1;
    public GameObject RingL2;
    public GameObject RingL3;
    public GameObject RingL4;
    public GameObject StartTyre1;
    public GameObject StartTyre2;
    public GameObject StartTyre3;
    public GameObject StartTyre4;
    public GameObject Tyre1Anim;
    public GameObject Tyre2Anim;
    public GameObject Tyre3Anim;
    public GameObject Tyre4Anim;
    /// <summary>
    /// Hidden by every TyreN; nothing in this class shows it again.
    /// </summary>
    public GameObject TyreChoicePannel;
    public GameObject Hand1;
    public GameObject Hand1F2;
    public GameObject Hand1F3;
    public GameObject Hand1F4;

    // Use this for initialization
    void Start()
    {

        // Sets the pre-choice state that each TyreN later reverses: hands hidden, start tyre
        // sprites visible.
        Hand1.SetActive(false);
        Hand1F2.SetActive(false);
        Hand1F3.SetActive(false);
        Hand1F4.SetActive(false);
        // Only the SpriteRenderer is toggled, so the start tyre GameObjects stay active and their
        // other components keep running while they are invisible.
        StartTyre1.GetComponent<SpriteRenderer>().enabled = true;
        StartTyre2.GetComponent<SpriteRenderer>().enabled = true;
        StartTyre3.GetComponent<SpriteRenderer>().enabled = true;
        StartTyre4.GetComponent<SpriteRenderer>().enabled = true;
        // All six keys are zeroed before any pick, which overwrites anything left from an earlier
        // session; for example, a 1 stored in L2Tyre_R4 last time reads 0 after this.
        PlayerPrefs.SetInt("L2Tyre_R1", 0);
        PlayerPrefs.SetInt("L2Tyre_R2", 0);
        PlayerPrefs.SetInt("L2Tyre_R3", 0);
        PlayerPrefs.SetInt("L2Tyre_R4", 0);
        PlayerPrefs.SetInt("L2Tyre_R5", 0);
        PlayerPrefs.SetInt("L2Tyre_R6", 0);
    }
    

    /// <summary>
    /// Picks tyre 1. The body matches Tyre2 to Tyre6 line for line except for which key gets 1, so
    /// any change to the scene setup has to be repeated in all six methods to keep them consistent.
    /// </summary>
    public void Tyre1()
    {
        // These are static flags on other classes, so they are shared by every instance of those
        // classes and not only by the rings referenced here.
        L2TyreL2.CheckComplete = true;
        L2ScrewTyre2Transform.dragging = false;
        // Position is set in world space while rotation is set as local Euler angles, so the turn
        // is relative to the parent. The fixed values put the screwdriver back at (-683.52, 897.2,
        // -30), turned 180 degrees about Y, on every pick.
        ScrewDriver2_1.transform.position = new Vector3(-683.52f, 897.2f, -30);
        ScrewDriver2_1.localEulerAngles = new Vector3(0, 180, 0);
        ScrewDriver2.SetActive(true);
        Arrow1.SetActive(true);
        Arrow1F2.SetActive(true);
        Arrow1F3.SetActive(true);
        Arrow1F4.SetActive(true);
        // Each ring must carry both an L2TyreL2 and a BoxCollider2D. Otherwise GetComponent yields
        // null, the assignment throws, and the rest of the method is skipped, including the
        // PlayerPrefs writes.
        RingL1.GetComponent<L2TyreL2>().enabled = true;
        RingL2.GetComponent<L2TyreL2>().enabled = true;
        RingL3.GetComponent<L2TyreL2>().enabled = true;
        RingL4.GetComponent<L2TyreL2>().enabled = true;
        RingL1.GetComponent<BoxCollider2D>().enabled = true;
        RingL2.GetComponent<BoxCollider2D>().enabled = true;
        RingL3.GetComponent<BoxCollider2D>().enabled = true;
        RingL4.GetComponent<BoxCollider2D>().enabled = true;
        // The Animator components are only switched on; no state or trigger is set here, so each
        // tyre's controller runs from whatever it holds.
        Tyre1Anim.GetComponent<Animator>().enabled = true;
        Tyre2Anim.GetComponent<Animator>().enabled = true;
        Tyre3Anim.GetComponent<Animator>().enabled = true;
        Tyre4Anim.GetComponent<Animator>().enabled = true;
        Hand1.SetActive(false);
        Hand1F2.SetActive(false);
        Hand1F3.SetActive(false);
        Hand1F4.SetActive(false);
        // Start tyre sprites are hidden with the same per-renderer switch that Start used to show
        // them.
        StartTyre1.GetComponent<SpriteRenderer>().enabled = false;
        StartTyre2.GetComponent<SpriteRenderer>().enabled = false;
        StartTyre3.GetComponent<SpriteRenderer>().enabled = false;
        StartTyre4.GetComponent<SpriteRenderer>().enabled = false;
        TyreChoicePannel.SetActive(false);
        // Stores the pick: L2Tyre_R1 becomes 1 and the other five are cleared, so an earlier pick
        // such as L2Tyre_R5 = 1 does not linger.
        PlayerPrefs.SetInt("L2Tyre_R1", 1);
        PlayerPrefs.SetInt("L2Tyre_R2", 0);
        PlayerPrefs.SetInt("L2Tyre_R3", 0);
        PlayerPrefs.SetInt("L2Tyre_R4", 0);
        PlayerPrefs.SetInt("L2Tyre_R5", 0);
        PlayerPrefs.SetInt("L2Tyre_R6", 0);
    }
    /// <summary>
    /// Same steps as Tyre1, but the pick is stored in L2Tyre_R2.
    /// </summary>
    public void Tyre2()
    {
        L2TyreL2.CheckComplete = true;
        L2ScrewTyre2Transform.dragging = false;
        ScrewDriver2_1.transform.position = new Vector3(-683.52f, 897.2f, -30);
        ScrewDriver2_1.localEulerAngles = new Vector3(0, 180, 0);
        ScrewDriver2.SetActive(true);
        Arrow1.SetActive(true);
        Arrow1F2.SetActive(true);
        Arrow1F3.SetActive(true);
        Arrow1F4.SetActive(true);
        RingL1.GetComponent<L2TyreL2>().enabled = true;
        RingL2.GetComponent<L2TyreL2>().enabled = true;
        RingL3.GetComponent<L2TyreL2>().enabled = true;
        RingL4.GetComponent<L2TyreL2>().enabled = true;
        RingL1.GetComponent<BoxCollider2D>().enabled = true;
        RingL2.GetComponent<BoxCollider2D>().enabled = true;
        RingL3.GetComponent<BoxCollider2D>().enabled = true;
        RingL4.GetComponent<BoxCollider2D>().enabled = true;
        Tyre1Anim.GetComponent<Animator>().enabled = true;
        Tyre2Anim.GetComponent<Animator>().enabled = true;
        Tyre3Anim.GetComponent<Animator>().enabled = true;
        Tyre4Anim.GetComponent<Animator>().enabled = true;
        Hand1.SetActive(false);
        Hand1F2.SetActive(false);
        Hand1F3.SetActive(false);
        Hand1F4.SetActive(false);
        StartTyre1.GetComponent<SpriteRenderer>().enabled = false;
        StartTyre2.GetComponent<SpriteRenderer>().enabled = false;
        StartTyre3.GetComponent<SpriteRenderer>().enabled = false;
        StartTyre4.GetComponent<SpriteRenderer>().enabled = false;
        TyreChoicePannel.SetActive(false);
        PlayerPrefs.SetInt("L2Tyre_R1", 0);
        // L2Tyre_R2 is the only key set to 1 here.
        PlayerPrefs.SetInt("L2Tyre_R2", 1);
        PlayerPrefs.SetInt("L2Tyre_R3", 0);
        PlayerPrefs.SetInt("L2Tyre_R4", 0);
        PlayerPrefs.SetInt("L2Tyre_R5", 0);
        PlayerPrefs.SetInt("L2Tyre_R6", 0);
    }
    /// <summary>
    /// Same steps as Tyre1 except that animators are enabled before colliders. Both are set within
    /// one call, so the order changes nothing visible; the pick is stored in L2Tyre_R3.
    /// </summary>
    public void Tyre3()
    {
        L2TyreL2.CheckComplete = true;
        L2ScrewTyre2Transform.dragging = false;
        ScrewDriver2_1.transform.position = new Vector3(-683.52f, 897.2f, -30);
        ScrewDriver2_1.localEulerAngles = new Vector3(0, 180, 0);
        ScrewDriver2.SetActive(true);
        Arrow1.SetActive(true);
        Arrow1F2.SetActive(true);
        Arrow1F3.SetActive(true);
        Arrow1F4.SetActive(true);
        RingL1.GetComponent<L2TyreL2>().enabled = true;
        RingL2.GetComponent<L2TyreL2>().enabled = true;
        RingL3.GetComponent<L2TyreL2>().enabled = true;
        RingL4.GetComponent<L2TyreL2>().enabled = true;
        Tyre1Anim.GetComponent<Animator>().enabled = true;
        Tyre2Anim.GetComponent<Animator>().enabled = true;
        Tyre3Anim.GetComponent<Animator>().enabled = true;
        Tyre4Anim.GetComponent<Animator>().enabled = true;
        RingL1.GetComponent<BoxCollider2D>().enabled = true;
        RingL2.GetComponent<BoxCollider2D>().enabled = true;
        RingL3.GetComponent<BoxCollider2D>().enabled = true;
        RingL4.GetComponent<BoxCollider2D>().enabled = true;
        Hand1.SetActive(false);
        Hand1F2.SetActive(false);
        Hand1F3.SetActive(false);
        Hand1F4.SetActive(false);
        StartTyre1.GetComponent<SpriteRenderer>().enabled = false;
        StartTyre2.GetComponent<SpriteRenderer>().enabled = false;
        StartTyre3.GetComponent<SpriteRenderer>().enabled = false;
        StartTyre4.GetComponent<SpriteRenderer>().enabled = false;
        TyreChoicePannel.SetActive(false);
        PlayerPrefs.SetInt("L2Tyre_R1", 0);
        PlayerPrefs.SetInt("L2Tyre_R2", 0);
        PlayerPrefs.SetInt("L2Tyre_R3", 1);
        PlayerPrefs.SetInt("L2Tyre_R4", 0);
        PlayerPrefs.SetInt("L2Tyre_R5", 0);
        PlayerPrefs.SetInt("L2Tyre_R6", 0);
    }
    /// <summary>
    /// Same as Tyre3, storing the pick in L2Tyre_R4.
    /// </summary>
    public void Tyre4()
    {
        L2TyreL2.CheckComplete = true;
        L2ScrewTyre2Transform.dragging = false;
        ScrewDriver2_1.transform.position = new Vector3(-683.52f, 897.2f, -30);
        ScrewDriver2_1.localEulerAngles = new Vector3(0, 180, 0);
        ScrewDriver2.SetActive(true);
        Arrow1.SetActive(true);
        Arrow1F2.SetActive(true);
        Arrow1F3.SetActive(true);
        Arrow1F4.SetActive(true);
        RingL1.GetComponent<L2TyreL2>().enabled = true;
        RingL2.GetComponent<L2TyreL2>().enabled = true;
        RingL3.GetComponent<L2TyreL2>().enabled = true;
        RingL4.GetComponent<L2TyreL2>().enabled = true;
        Tyre1Anim.GetComponent<Animator>().enabled = true;
        Tyre2Anim.GetComponent<Animator>().enabled = true;
        Tyre3Anim.GetComponent<Animator>().enabled = true;
        Tyre4Anim.GetComponent<Animator>().enabled = true;
        RingL1.GetComponent<BoxCollider2D>().enabled = true;
        RingL2.GetComponent<BoxCollider2D>().enabled = true;
        RingL3.GetComponent<BoxCollider2D>().enabled = true;
        RingL4.GetComponent<BoxCollider2D>().enabled = true;
        Hand1.SetActive(false);
        Hand1F2.SetActive(false);
        Hand1F3.SetActive(false);
        Hand1F4.SetActive(false);
        StartTyre1.GetComponent<SpriteRenderer>().enabled = false;
        StartTyre2.GetComponent<SpriteRenderer>().enabled = false;
        StartTyre3.GetComponent<SpriteRenderer>().enabled = false;
        StartTyre4.GetComponent<SpriteRenderer>().enabled = false;
        TyreChoicePannel.SetActive(false);
        PlayerPrefs.SetInt("L2Tyre_R1", 0);
        PlayerPrefs.SetInt("L2Tyre_R2", 0);
        PlayerPrefs.SetInt("L2Tyre_R3", 0);
        PlayerPrefs.SetInt("L2Tyre_R4", 1);
        PlayerPrefs.SetInt("L2Tyre_R5", 0);
        PlayerPrefs.SetInt("L2Tyre_R6", 0);
    }
    /// <summary>
    /// Same as Tyre3, storing the pick in L2Tyre_R5. There are only four start tyres and four
    /// animators, so picks 5 and 6 differ from the others solely in the key written.
    /// </summary>
    public void Tyre5()
    {
        L2TyreL2.CheckComplete = true;
        L2ScrewTyre2Transform.dragging = false;
        ScrewDriver2_1.transform.position = new Vector3(-683.52f, 897.2f, -30);
        ScrewDriver2_1.localEulerAngles = new Vector3(0, 180, 0);
        ScrewDriver2.SetActive(true);
        Arrow1.SetActive(true);
        Arrow1F2.SetActive(true);
        Arrow1F3.SetActive(true);
        Arrow1F4.SetActive(true);
        RingL1.GetComponent<L2TyreL2>().enabled = true;
        RingL2.GetComponent<L2TyreL2>().enabled = true;
        RingL3.GetComponent<L2TyreL2>().enabled = true;
        RingL4.GetComponent<L2TyreL2>().enabled = true;
        Tyre1Anim.GetComponent<Animator>().enabled = true;
        Tyre2Anim.GetComponent<Animator>().enabled = true;
        Tyre3Anim.GetComponent<Animator>().enabled = true;
        Tyre4Anim.GetComponent<Animator>().enabled = true;
        RingL1.GetComponent<BoxCollider2D>().enabled = true;
        RingL2.GetComponent<BoxCollider2D>().enabled = true;
        RingL3.GetComponent<BoxCollider2D>().enabled = true;
        RingL4.GetComponent<BoxCollider2D>().enabled = true;
        Hand1.SetActive(false);
        Hand1F2.SetActive(false);
        Hand1F3.SetActive(false);
        Hand1F4.SetActive(false);
        StartTyre1.GetComponent<SpriteRenderer>().enabled = false;
        StartTyre2.GetComponent<SpriteRenderer>().enabled = false;
        StartTyre3.GetComponent<SpriteRenderer>().enabled = false;
        StartTyre4.GetComponent<SpriteRenderer>().enabled = false;
        TyreChoicePannel.SetActive(false);
        PlayerPrefs.SetInt("L2Tyre_R1", 0);
        PlayerPrefs.SetInt("L2Tyre_R2", 0);
        PlayerPrefs.SetInt("L2Tyre_R3", 0);
        PlayerPrefs.SetInt("L2Tyre_R4", 0);
        PlayerPrefs.SetInt("L2Tyre_R5", 1);
        PlayerPrefs.SetInt("L2Tyre_R6", 0);

    }
    /// <summary>
    /// Same as Tyre3, storing the pick in L2Tyre_R6.
    /// </summary>
    public void Tyre6()
    {
        L2TyreL2.CheckComplete = true;
        L2ScrewTyre2Transform.dragging = false;
        ScrewDriver2_1.transform.position = new Vector3(-683.52f, 897.2f, -30);
        ScrewDriver2_1.localEulerAngles = new Vector3(0, 180, 0);
        ScrewDriver2.SetActive(true);
        Arrow1.SetActive(true);
        Arrow1F2.SetActive(true);
        Arrow1F3.SetActive(true);
        Arrow1F4.SetActive(true);
        RingL1.GetComponent<L2TyreL2>().enabled = true;
        RingL2.GetComponent<L2TyreL2>().enabled = true;
        RingL3.GetComponent<L2TyreL2>().enabled = true;
        RingL4.GetComponent<L2TyreL2>().enabled = true;
        Tyre1Anim.GetComponent<Animator>().enabled = true;
        Tyre2Anim.GetComponent<Animator>().enabled = true;
        Tyre3Anim.GetComponent<Animator>().enabled = true;
        Tyre4Anim.GetComponent<Animator>().enabled = true;
        RingL1.GetComponent<BoxCollider2D>().enabled = true;
        RingL2.GetComponent<BoxCollider2D>().enabled = true;
        RingL3.GetComponent<BoxCollider2D>().enabled = true;
        RingL4.GetComponent<BoxCollider2D>().enabled = true;
        Hand1.SetActive(false);
        Hand1F2.SetActive(false);
        Hand1F3.SetActive(false);
        Hand1F4.SetActive(false);
        StartTyre1.GetComponent<SpriteRenderer>().enabled = false;
        StartTyre2.GetComponent<SpriteRenderer>().enabled = false;
        StartTyre3.GetComponent<SpriteRenderer>().enabled = false;
        StartTyre4.GetComponent<SpriteRenderer>().enabled = false;
        TyreChoicePannel.SetActive(false);
        PlayerPrefs.SetInt("L2Tyre_R1", 0);
        PlayerPrefs.SetInt("L2Tyre_R2", 0);
        PlayerPrefs.SetInt("L2Tyre_R3", 0);
        PlayerPrefs.SetInt("L2Tyre_R4", 0);
        PlayerPrefs.SetInt("L2Tyre_R5", 0);
        // After this, reading the six keys in order gives 0, 0, 0, 0, 0, 1.
        PlayerPrefs.SetInt("L2Tyre_R6", 1);
    }
}
