/*
 * Handles the right-side tyre choice and, once a tyre is picked, sets up the next screwing step.
 * Start hides Hand1, shows the four starting tyre sprites and sets the six Tyre_R keys in
 * PlayerPrefs to 0. Each of Tyre1 to Tyre6 sets two static flags, puts ScrewDriver2_1 at a fixed
 * pose, shows ScrewDriver2 and Arrow1, and switches on the ring scripts and colliders. It then
 * starts the tyre animators, hides the choice panel and writes a one-hot Tyre_R pattern. The flags
 * are static, so every other script using TyreL2 or ScrewTyre2Transform sees the same values.
 */
using UnityEngine;

/// <summary>
/// All fields must be assigned in the Inspector. A null field makes the first call on it throw,
/// which aborts the rest of that method.
/// </summary>
public class ScrewTyreChangePlayerPref_R : MonoBehaviour
{
    public GameObject ScrewDriver2;
    /// <summary>
    /// Held as a Transform, so its .transform in the handlers is the same object. Its position and
    /// local rotation are reset on every pick.
    /// </summary>
    public Transform ScrewDriver2_1;
    public GameObject Arrow1;
    /// <summary>
    /// Each ring must carry both a TyreL2 and a BoxCollider2D. If one is missing, GetComponent
    /// returns null and the handler throws part-way: the earlier steps stay done and the Tyre_R
    /// keys are not written.
    /// </summary>
    public GameObject RingL1;
    public GameObject RingL2;
    public GameObject RingL3;
    public GameObject RingL4;
    public GameObject StartTyre1;
    public GameObject StartTyre2;
    public GameObject StartTyre3;
    public GameObject StartTyre4;
    /// <summary>
    /// Each needs an Animator. The handlers only ever enable it.
    /// </summary>
    public GameObject Tyre1Anim;
    public GameObject Tyre2Anim;
    public GameObject Tyre3Anim;
    public GameObject Tyre4Anim;
    /// <summary>
    /// Hidden by every handler after a pick.
    /// </summary>
    public GameObject TyreChoicePannel;
    public GameObject Hand1;

    void Start()
    {
        // Unlike the left-side script, this one has no Hand2 or Tyre_R field, so Start only hides
        // Hand1.
        Hand1.SetActive(false);
        StartTyre1.GetComponent<SpriteRenderer>().enabled = true;
        StartTyre2.GetComponent<SpriteRenderer>().enabled = true;
        StartTyre3.GetComponent<SpriteRenderer>().enabled = true;
        StartTyre4.GetComponent<SpriteRenderer>().enabled = true;
        // All six keys are set to 0 each time this component starts, so a pick saved by an earlier
        // session is cleared. For example, Tyre_R4 = 1 from before becomes 0.
        PlayerPrefs.SetInt("Tyre_R1", 0);
        PlayerPrefs.SetInt("Tyre_R2", 0);
        PlayerPrefs.SetInt("Tyre_R3", 0);
        PlayerPrefs.SetInt("Tyre_R4", 0);
        PlayerPrefs.SetInt("Tyre_R5", 0);
        PlayerPrefs.SetInt("Tyre_R6", 0);
    }
    /// <summary>
    /// The six handlers run the same steps and differ only in which Tyre_R key gets 1. Tyre3 to
    /// Tyre6 enable the animators before the colliders instead of after. Both happen inside the
    /// same call, so the end state is the same.
    /// </summary>
    public void Tyre1()
    {
        // CheckComplete is set through the type, so it is one value shared by every TyreL2
        // instance. It is set before the four TyreL2 components are enabled, so anything they run
        // on enabling already sees true.
        TyreL2.CheckComplete = true;
        // The static dragging flag is cleared on every pick, whatever its earlier value.
        ScrewTyre2Transform.dragging = false;
        // The screwdriver goes to one fixed world position, with identical numbers in all six
        // handlers. Moving it means editing every copy.
        ScrewDriver2_1.transform.position = new Vector3(-683.520020f, 897.200012f, -30.000000f);
        // A half turn about Y, which for a flat sprite mirrors it left to right. localEulerAngles
        // sets rotation relative to the parent, not world rotation.
        ScrewDriver2_1.localEulerAngles = new Vector3(0, 180, 0);
        // The pose is set before the screwdriver and arrow are shown, so they appear already in
        // place.
        ScrewDriver2.SetActive(true);
        Arrow1.SetActive(true);
        // Enabling the TyreL2 components lets Unity call their per-frame methods again.
        RingL1.GetComponent<TyreL2>().enabled = true;
        RingL2.GetComponent<TyreL2>().enabled = true;
        RingL3.GetComponent<TyreL2>().enabled = true;
        RingL4.GetComponent<TyreL2>().enabled = true;
        // Turning the BoxCollider2D back on lets the rings take part in 2D physics and collider
        // hit tests.
        RingL1.GetComponent<BoxCollider2D>().enabled = true;
        RingL2.GetComponent<BoxCollider2D>().enabled = true;
        RingL3.GetComponent<BoxCollider2D>().enabled = true;
        RingL4.GetComponent<BoxCollider2D>().enabled = true;
        // All four animators are enabled together, so they start on the same frame.
        Tyre1Anim.GetComponent<Animator>().enabled = true;
        Tyre2Anim.GetComponent<Animator>().enabled = true;
        Tyre3Anim.GetComponent<Animator>().enabled = true;
        Tyre4Anim.GetComponent<Animator>().enabled = true;
        Hand1.SetActive(false);
        // The sprite renderers are switched off while the objects stay active.
        StartTyre1.GetComponent<SpriteRenderer>().enabled = false;
        StartTyre2.GetComponent<SpriteRenderer>().enabled = false;
        StartTyre3.GetComponent<SpriteRenderer>().enabled = false;
        StartTyre4.GetComponent<SpriteRenderer>().enabled = false;
        TyreChoicePannel.SetActive(false);
        // After this block exactly one key from Tyre_R1 to Tyre_R6 is 1: here Tyre_R1 = 1 and the
        // others are 0. A later pick overwrites the whole pattern.
        PlayerPrefs.SetInt("Tyre_R1", 1);
        PlayerPrefs.SetInt("Tyre_R2", 0);
        PlayerPrefs.SetInt("Tyre_R3", 0);
        PlayerPrefs.SetInt("Tyre_R4", 0);
        PlayerPrefs.SetInt("Tyre_R5", 0);
        PlayerPrefs.SetInt("Tyre_R6", 0);
    }
    public void Tyre2()
    {
        TyreL2.CheckComplete = true;
        ScrewTyre2Transform.dragging = false;
        ScrewDriver2_1.transform.position = new Vector3(-683.520020f, 897.200012f, -30.000000f);
        ScrewDriver2_1.localEulerAngles = new Vector3(0, 180, 0);
        ScrewDriver2.SetActive(true);
        Arrow1.SetActive(true);
        RingL1.GetComponent<TyreL2>().enabled = true;
        RingL2.GetComponent<TyreL2>().enabled = true;
        RingL3.GetComponent<TyreL2>().enabled = true;
        RingL4.GetComponent<TyreL2>().enabled = true;
        RingL1.GetComponent<BoxCollider2D>().enabled = true;
        RingL2.GetComponent<BoxCollider2D>().enabled = true;
        RingL3.GetComponent<BoxCollider2D>().enabled = true;
        RingL4.GetComponent<BoxCollider2D>().enabled = true;
        Tyre1Anim.GetComponent<Animator>().enabled = true;
        Tyre2Anim.GetComponent<Animator>().enabled = true;
        Tyre3Anim.GetComponent<Animator>().enabled = true;
        Tyre4Anim.GetComponent<Animator>().enabled = true;
        Hand1.SetActive(false);
        StartTyre1.GetComponent<SpriteRenderer>().enabled = false;
        StartTyre2.GetComponent<SpriteRenderer>().enabled = false;
        StartTyre3.GetComponent<SpriteRenderer>().enabled = false;
        StartTyre4.GetComponent<SpriteRenderer>().enabled = false;
        TyreChoicePannel.SetActive(false);
        PlayerPrefs.SetInt("Tyre_R1", 0);
        // Tyre2 gives 0,1,0,0,0,0 for Tyre_R1 to Tyre_R6.
        PlayerPrefs.SetInt("Tyre_R2", 1);
        PlayerPrefs.SetInt("Tyre_R3", 0);
        PlayerPrefs.SetInt("Tyre_R4", 0);
        PlayerPrefs.SetInt("Tyre_R5", 0);
        PlayerPrefs.SetInt("Tyre_R6", 0);
    }
    public void Tyre3()
    {
        TyreL2.CheckComplete = true;
        ScrewTyre2Transform.dragging = false;
        ScrewDriver2_1.transform.position = new Vector3(-683.520020f, 897.200012f, -30.000000f);
        ScrewDriver2_1.localEulerAngles = new Vector3(0, 180, 0);
        ScrewDriver2.SetActive(true);
        Arrow1.SetActive(true);
        RingL1.GetComponent<TyreL2>().enabled = true;
        RingL2.GetComponent<TyreL2>().enabled = true;
        RingL3.GetComponent<TyreL2>().enabled = true;
        RingL4.GetComponent<TyreL2>().enabled = true;
        Tyre1Anim.GetComponent<Animator>().enabled = true;
        Tyre2Anim.GetComponent<Animator>().enabled = true;
        Tyre3Anim.GetComponent<Animator>().enabled = true;
        Tyre4Anim.GetComponent<Animator>().enabled = true;
        RingL1.GetComponent<BoxCollider2D>().enabled = true;
        RingL2.GetComponent<BoxCollider2D>().enabled = true;
        RingL3.GetComponent<BoxCollider2D>().enabled = true;
        RingL4.GetComponent<BoxCollider2D>().enabled = true;
        Hand1.SetActive(false);
        StartTyre1.GetComponent<SpriteRenderer>().enabled = false;
        StartTyre2.GetComponent<SpriteRenderer>().enabled = false;
        StartTyre3.GetComponent<SpriteRenderer>().enabled = false;
        StartTyre4.GetComponent<SpriteRenderer>().enabled = false;
        // From here on Tyre3 matches the other handlers again. Only its key pattern, 0,0,1,0,0,0,
        // is different.
        TyreChoicePannel.SetActive(false);
        PlayerPrefs.SetInt("Tyre_R1", 0);
        PlayerPrefs.SetInt("Tyre_R2", 0);
        PlayerPrefs.SetInt("Tyre_R3", 1);
        PlayerPrefs.SetInt("Tyre_R4", 0);
        PlayerPrefs.SetInt("Tyre_R5", 0);
        PlayerPrefs.SetInt("Tyre_R6", 0);
    }
    public void Tyre4()
    {
        TyreL2.CheckComplete = true;
        ScrewTyre2Transform.dragging = false;
        ScrewDriver2_1.transform.position = new Vector3(-683.520020f, 897.200012f, -30.000000f);
        ScrewDriver2_1.localEulerAngles = new Vector3(0, 180, 0);
        ScrewDriver2.SetActive(true);
        Arrow1.SetActive(true);
        RingL1.GetComponent<TyreL2>().enabled = true;
        RingL2.GetComponent<TyreL2>().enabled = true;
        RingL3.GetComponent<TyreL2>().enabled = true;
        RingL4.GetComponent<TyreL2>().enabled = true;
        Tyre1Anim.GetComponent<Animator>().enabled = true;
        Tyre2Anim.GetComponent<Animator>().enabled = true;
        Tyre3Anim.GetComponent<Animator>().enabled = true;
        Tyre4Anim.GetComponent<Animator>().enabled = true;
        RingL1.GetComponent<BoxCollider2D>().enabled = true;
        RingL2.GetComponent<BoxCollider2D>().enabled = true;
        RingL3.GetComponent<BoxCollider2D>().enabled = true;
        RingL4.GetComponent<BoxCollider2D>().enabled = true;
        Hand1.SetActive(false);
        StartTyre1.GetComponent<SpriteRenderer>().enabled = false;
        StartTyre2.GetComponent<SpriteRenderer>().enabled = false;
        StartTyre3.GetComponent<SpriteRenderer>().enabled = false;
        StartTyre4.GetComponent<SpriteRenderer>().enabled = false;
        TyreChoicePannel.SetActive(false);
        PlayerPrefs.SetInt("Tyre_R1", 0);
        PlayerPrefs.SetInt("Tyre_R2", 0);
        PlayerPrefs.SetInt("Tyre_R3", 0);
        // Tyre4 gives 0,0,0,1,0,0.
        PlayerPrefs.SetInt("Tyre_R4", 1);
        PlayerPrefs.SetInt("Tyre_R5", 0);
        PlayerPrefs.SetInt("Tyre_R6", 0);
    }
    public void Tyre5()
    {
        TyreL2.CheckComplete = true;
        ScrewTyre2Transform.dragging = false;
        ScrewDriver2_1.transform.position = new Vector3(-683.520020f, 897.200012f, -30.000000f);
        ScrewDriver2_1.localEulerAngles = new Vector3(0, 180, 0);
        ScrewDriver2.SetActive(true);
        Arrow1.SetActive(true);
        RingL1.GetComponent<TyreL2>().enabled = true;
        RingL2.GetComponent<TyreL2>().enabled = true;
        RingL3.GetComponent<TyreL2>().enabled = true;
        RingL4.GetComponent<TyreL2>().enabled = true;
        Tyre1Anim.GetComponent<Animator>().enabled = true;
        Tyre2Anim.GetComponent<Animator>().enabled = true;
        Tyre3Anim.GetComponent<Animator>().enabled = true;
        Tyre4Anim.GetComponent<Animator>().enabled = true;
        RingL1.GetComponent<BoxCollider2D>().enabled = true;
        RingL2.GetComponent<BoxCollider2D>().enabled = true;
        RingL3.GetComponent<BoxCollider2D>().enabled = true;
        RingL4.GetComponent<BoxCollider2D>().enabled = true;
        Hand1.SetActive(false);
        StartTyre1.GetComponent<SpriteRenderer>().enabled = false;
        StartTyre2.GetComponent<SpriteRenderer>().enabled = false;
        StartTyre3.GetComponent<SpriteRenderer>().enabled = false;
        StartTyre4.GetComponent<SpriteRenderer>().enabled = false;
        TyreChoicePannel.SetActive(false);
        PlayerPrefs.SetInt("Tyre_R1", 0);
        PlayerPrefs.SetInt("Tyre_R2", 0);
        PlayerPrefs.SetInt("Tyre_R3", 0);
        PlayerPrefs.SetInt("Tyre_R4", 0);
        // Tyre5 gives 0,0,0,0,1,0.
        PlayerPrefs.SetInt("Tyre_R5", 1);
        PlayerPrefs.SetInt("Tyre_R6", 0);
    }
    public void Tyre6()
    {
        TyreL2.CheckComplete = true;
        ScrewTyre2Transform.dragging = false;
        ScrewDriver2_1.transform.position = new Vector3(-683.520020f, 897.200012f, -30.000000f);
        ScrewDriver2_1.localEulerAngles = new Vector3(0, 180, 0);
        ScrewDriver2.SetActive(true);
        Arrow1.SetActive(true);
        RingL1.GetComponent<TyreL2>().enabled = true;
        RingL2.GetComponent<TyreL2>().enabled = true;
        RingL3.GetComponent<TyreL2>().enabled = true;
        RingL4.GetComponent<TyreL2>().enabled = true;
        Tyre1Anim.GetComponent<Animator>().enabled = true;
        Tyre2Anim.GetComponent<Animator>().enabled = true;
        Tyre3Anim.GetComponent<Animator>().enabled = true;
        Tyre4Anim.GetComponent<Animator>().enabled = true;
        RingL1.GetComponent<BoxCollider2D>().enabled = true;
        RingL2.GetComponent<BoxCollider2D>().enabled = true;
        RingL3.GetComponent<BoxCollider2D>().enabled = true;
        RingL4.GetComponent<BoxCollider2D>().enabled = true;
        Hand1.SetActive(false);
        StartTyre1.GetComponent<SpriteRenderer>().enabled = false;
        StartTyre2.GetComponent<SpriteRenderer>().enabled = false;
        StartTyre3.GetComponent<SpriteRenderer>().enabled = false;
        StartTyre4.GetComponent<SpriteRenderer>().enabled = false;
        TyreChoicePannel.SetActive(false);
        PlayerPrefs.SetInt("Tyre_R1", 0);
        PlayerPrefs.SetInt("Tyre_R2", 0);
        PlayerPrefs.SetInt("Tyre_R3", 0);
        PlayerPrefs.SetInt("Tyre_R4", 0);
        PlayerPrefs.SetInt("Tyre_R5", 0);
        // Tyre6 gives 0,0,0,0,0,1, the last of the six one-hot values.
        PlayerPrefs.SetInt("Tyre_R6", 1);
    }
}
