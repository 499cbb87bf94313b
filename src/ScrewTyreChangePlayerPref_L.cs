/*
 * Records which of six tyres the player picked for the left side and moves the scene on from the
 * choice screen. Start shows the four starting tyre sprites and writes 0 to all six Tyre_L keys in
 * PlayerPrefs. Tyre1 to Tyre6 all make the same scene changes. Each then writes a one-hot pattern:
 * its own key gets 1 and the other five get 0. Nothing in the class calls these handlers, so they
 * are entry points invoked from outside once Start has run.
 */
using UnityEngine;

/// <summary>
/// Every GameObject field must be assigned in the Inspector. An unassigned field is null, and the
/// first SetActive or GetComponent on it throws. That stops the rest of the method, including its
/// PlayerPrefs writes.
/// </summary>
public class ScrewTyreChangePlayerPref_L : MonoBehaviour
{
    /// <summary>
    /// The starting tyres are hidden through their SpriteRenderer rather than SetActive, so the
    /// objects stay active. Each one needs a SpriteRenderer, or GetComponent returns null and the
    /// assignment throws.
    /// </summary>
    public GameObject StartTyre1;
    public GameObject StartTyre2;
    public GameObject StartTyre3;
    public GameObject StartTyre4;
    /// <summary>
    /// Each of these needs an Animator. The handlers only ever enable it and nothing here disables
    /// it, so once a tyre is picked the animators keep running.
    /// </summary>
    public GameObject Tyre1Anim;
    public GameObject Tyre2Anim;
    public GameObject Tyre3Anim;
    public GameObject Tyre4Anim;
    /// <summary>
    /// Hidden by every handler, so the choice cannot be made again from this panel unless something
    /// outside shows it again.
    /// </summary>
    public GameObject TyreChoicePannel;
    public GameObject ButtonL;
    public GameObject Hand1;
    public GameObject Hand2;
    public GameObject Tyre_R;

    void Start()
    {
        // These three settings are repeated in every handler. A handler therefore leaves Hand1,
        // Hand2 and Tyre_R in the same state whether or not Start already ran.
        Hand1.SetActive(false);
        Hand2.SetActive(true);
        Tyre_R.SetActive(true);
        StartTyre1.GetComponent<SpriteRenderer>().enabled = true;
        StartTyre2.GetComponent<SpriteRenderer>().enabled = true;
        StartTyre3.GetComponent<SpriteRenderer>().enabled = true;
        StartTyre4.GetComponent<SpriteRenderer>().enabled = true;
        // The keys are set to 0 rather than deleted, so a reader that checks for 1 sees no
        // selection. For example, Tyre_L3 left at 1 by a previous session becomes 0 here.
        PlayerPrefs.SetInt("Tyre_L1", 0);
        PlayerPrefs.SetInt("Tyre_L2", 0);
        PlayerPrefs.SetInt("Tyre_L3", 0);
        PlayerPrefs.SetInt("Tyre_L4", 0);
        PlayerPrefs.SetInt("Tyre_L5", 0);
        PlayerPrefs.SetInt("Tyre_L6", 0);
    }
    /// <summary>
    /// The six handlers share one body except for the PlayerPrefs pattern. There are only four
    /// starting tyres and four animators, so every choice looks the same on screen and only the
    /// stored key tells them apart. A change to the scene steps has to be copied into all six.
    /// </summary>
    public void Tyre1()
    {
        // The four animators are enabled in one call, so they start on the same frame. Enabling
        // one that is already enabled changes nothing.
        Tyre1Anim.GetComponent<Animator>().enabled = true;
        Tyre2Anim.GetComponent<Animator>().enabled = true;
        Tyre3Anim.GetComponent<Animator>().enabled = true;
        Tyre4Anim.GetComponent<Animator>().enabled = true;
        Hand1.SetActive(false);
        Hand2.SetActive(true);
        Tyre_R.SetActive(true);
        StartTyre1.GetComponent<SpriteRenderer>().enabled = false;
        StartTyre2.GetComponent<SpriteRenderer>().enabled = false;
        StartTyre3.GetComponent<SpriteRenderer>().enabled = false;
        StartTyre4.GetComponent<SpriteRenderer>().enabled = false;
        // The button and panel are hidden after a pick. If a handler is still called again, its
        // writes overwrite the pattern, so the last call wins.
        ButtonL.SetActive(false);
        TyreChoicePannel.SetActive(false);
        // After this block exactly one key from Tyre_L1 to Tyre_L6 is 1: here Tyre_L1 = 1 and the
        // rest are 0. SetInt keeps the values in memory, and they reach disk on PlayerPrefs.Save
        // or a normal application quit.
        PlayerPrefs.SetInt("Tyre_L1", 1);
        PlayerPrefs.SetInt("Tyre_L2", 0);
        PlayerPrefs.SetInt("Tyre_L3", 0);
        PlayerPrefs.SetInt("Tyre_L4", 0);
        PlayerPrefs.SetInt("Tyre_L5", 0);
        PlayerPrefs.SetInt("Tyre_L6", 0);
    }
    public void Tyre2()
    {
        Tyre1Anim.GetComponent<Animator>().enabled = true;
        Tyre2Anim.GetComponent<Animator>().enabled = true;
        Tyre3Anim.GetComponent<Animator>().enabled = true;
        Tyre4Anim.GetComponent<Animator>().enabled = true;
        Hand1.SetActive(false);
        Hand2.SetActive(true);
        Tyre_R.SetActive(true);
        StartTyre1.GetComponent<SpriteRenderer>().enabled = false;
        StartTyre2.GetComponent<SpriteRenderer>().enabled = false;
        StartTyre3.GetComponent<SpriteRenderer>().enabled = false;
        StartTyre4.GetComponent<SpriteRenderer>().enabled = false;
        ButtonL.SetActive(false);
        TyreChoicePannel.SetActive(false);
        // Tyre2 gives the pattern 0,1,0,0,0,0 for Tyre_L1 to Tyre_L6.
        PlayerPrefs.SetInt("Tyre_L1", 0);
        PlayerPrefs.SetInt("Tyre_L2", 1);
        PlayerPrefs.SetInt("Tyre_L3", 0);
        PlayerPrefs.SetInt("Tyre_L4", 0);
        PlayerPrefs.SetInt("Tyre_L5", 0);
        PlayerPrefs.SetInt("Tyre_L6", 0);
    }
    public void Tyre3()
    {
        Tyre1Anim.GetComponent<Animator>().enabled = true;
        Tyre2Anim.GetComponent<Animator>().enabled = true;
        Tyre3Anim.GetComponent<Animator>().enabled = true;
        Tyre4Anim.GetComponent<Animator>().enabled = true;
        Hand1.SetActive(false);
        Hand2.SetActive(true);
        Tyre_R.SetActive(true);
        StartTyre1.GetComponent<SpriteRenderer>().enabled = false;
        StartTyre2.GetComponent<SpriteRenderer>().enabled = false;
        StartTyre3.GetComponent<SpriteRenderer>().enabled = false;
        StartTyre4.GetComponent<SpriteRenderer>().enabled = false;
        ButtonL.SetActive(false);
        TyreChoicePannel.SetActive(false);
        PlayerPrefs.SetInt("Tyre_L1", 0);
        PlayerPrefs.SetInt("Tyre_L2", 0);
        PlayerPrefs.SetInt("Tyre_L3", 1);
        PlayerPrefs.SetInt("Tyre_L4", 0);
        PlayerPrefs.SetInt("Tyre_L5", 0);
        PlayerPrefs.SetInt("Tyre_L6", 0);
    }
    public void Tyre4()
    {
        Tyre1Anim.GetComponent<Animator>().enabled = true;
        Tyre2Anim.GetComponent<Animator>().enabled = true;
        Tyre3Anim.GetComponent<Animator>().enabled = true;
        Tyre4Anim.GetComponent<Animator>().enabled = true;
        Hand1.SetActive(false);
        Hand2.SetActive(true);
        Tyre_R.SetActive(true);
        StartTyre1.GetComponent<SpriteRenderer>().enabled = false;
        StartTyre2.GetComponent<SpriteRenderer>().enabled = false;
        StartTyre3.GetComponent<SpriteRenderer>().enabled = false;
        StartTyre4.GetComponent<SpriteRenderer>().enabled = false;
        ButtonL.SetActive(false);
        TyreChoicePannel.SetActive(false);
        // Tyre4 gives the pattern 0,0,0,1,0,0.
        PlayerPrefs.SetInt("Tyre_L1", 0);
        PlayerPrefs.SetInt("Tyre_L2", 0);
        PlayerPrefs.SetInt("Tyre_L3", 0);
        PlayerPrefs.SetInt("Tyre_L4", 1);
        PlayerPrefs.SetInt("Tyre_L5", 0);
        PlayerPrefs.SetInt("Tyre_L6", 0);
    }
    public void Tyre5()
    {
        Tyre1Anim.GetComponent<Animator>().enabled = true;
        Tyre2Anim.GetComponent<Animator>().enabled = true;
        Tyre3Anim.GetComponent<Animator>().enabled = true;
        Tyre4Anim.GetComponent<Animator>().enabled = true;
        Hand1.SetActive(false);
        Hand2.SetActive(true);
        Tyre_R.SetActive(true);
        StartTyre1.GetComponent<SpriteRenderer>().enabled = false;
        StartTyre2.GetComponent<SpriteRenderer>().enabled = false;
        StartTyre3.GetComponent<SpriteRenderer>().enabled = false;
        StartTyre4.GetComponent<SpriteRenderer>().enabled = false;
        ButtonL.SetActive(false);
        TyreChoicePannel.SetActive(false);
        PlayerPrefs.SetInt("Tyre_L1", 0);
        PlayerPrefs.SetInt("Tyre_L2", 0);
        PlayerPrefs.SetInt("Tyre_L3", 0);
        PlayerPrefs.SetInt("Tyre_L4", 0);
        PlayerPrefs.SetInt("Tyre_L5", 1);
        PlayerPrefs.SetInt("Tyre_L6", 0);
    }
    public void Tyre6()
    {
        Tyre1Anim.GetComponent<Animator>().enabled = true;
        Tyre2Anim.GetComponent<Animator>().enabled = true;
        Tyre3Anim.GetComponent<Animator>().enabled = true;
        Tyre4Anim.GetComponent<Animator>().enabled = true;
        Hand1.SetActive(false);
        Hand2.SetActive(true);
        Tyre_R.SetActive(true);
        StartTyre1.GetComponent<SpriteRenderer>().enabled = false;
        StartTyre2.GetComponent<SpriteRenderer>().enabled = false;
        StartTyre3.GetComponent<SpriteRenderer>().enabled = false;
        StartTyre4.GetComponent<SpriteRenderer>().enabled = false;
        ButtonL.SetActive(false);
        TyreChoicePannel.SetActive(false);
        PlayerPrefs.SetInt("Tyre_L1", 0);
        PlayerPrefs.SetInt("Tyre_L2", 0);
        PlayerPrefs.SetInt("Tyre_L3", 0);
        PlayerPrefs.SetInt("Tyre_L4", 0);
        PlayerPrefs.SetInt("Tyre_L5", 0);
        // Tyre6 gives the pattern 0,0,0,0,0,1, the last of the six one-hot values.
        PlayerPrefs.SetInt("Tyre_L6", 1);
    }
}
