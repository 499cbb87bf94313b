/*
 * Handles the sponge pick for the second car-wash stage by toggling the chosen sponge object
 * directly and mirroring the choice into PlayerPrefs. Each public handler plays the click clip,
 * hides CarWashSpong2Dry, shows CarWashSpong2ButtonsActive and More, activates only the matching
 * BSponge object, and sets the keys L22S1 to L22S6 so that exactly one is 1.
 * L2CarWashSponge2PlayerPref reads those same keys every frame, so the scene objects here and the
 * stored keys must stay in step. Start hides Sponge and SpongePannel, which none of these handlers
 * reactivate.
 */
using UnityEngine;

public class L2CarWashSponge2 : MonoBehaviour
{
    public AudioClip Click;
    public GameObject CarWashSpong2Dry;
    public GameObject CarWashSpong2ButtonsActive;

    public GameObject BSponge1;
    public GameObject BSponge2;
    public GameObject BSponge3;
    public GameObject BSponge4;
    public GameObject BSponge5;
    public GameObject BSponge6;
    public GameObject More;

    public GameObject Sponge;
     public GameObject SpongePannel;

    /// <summary>
    /// Start runs once before this script's first Update, so Sponge and SpongePannel begin hidden
    /// whatever their state in the scene.
    /// </summary>
    void Start()
    {
        Sponge.SetActive(false);
        SpongePannel.SetActive(false);
    }

   /// <summary>
   /// Both the BSponge objects and the L22 keys are set one-hot. The objects change at once, while
   /// the polling reader only reacts on its next Update.
   /// </summary>
   public void Sponge1() 
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        CarWashSpong2Dry.SetActive(false);
        // Every handler sets the dry view off and the active button set on, so calling any handler
        // twice leaves the same state apart from the repeated click.
        CarWashSpong2ButtonsActive.SetActive(true);
        BSponge1.SetActive(true);
        BSponge2.SetActive(false);
        BSponge3.SetActive(false);
        BSponge4.SetActive(false);
        BSponge5.SetActive(false);
        BSponge6.SetActive(false);
        More.SetActive(true);
        // Every key is written, not just the chosen one, because the reader checks L22S1 through
        // L22S6 in order and takes the first 1. A leftover L22S1 = 1 would hide any later pick.
        PlayerPrefs.SetInt("L22S1", 1);
        PlayerPrefs.SetInt("L22S2", 0);
        PlayerPrefs.SetInt("L22S3", 0);
        PlayerPrefs.SetInt("L22S4", 0);
        PlayerPrefs.SetInt("L22S5", 0);
        PlayerPrefs.SetInt("L22S6", 0);
    }

    public void Sponge2()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        CarWashSpong2Dry.SetActive(false);
        CarWashSpong2ButtonsActive.SetActive(true);
        BSponge1.SetActive(false);
        BSponge2.SetActive(true);
        BSponge3.SetActive(false);
        BSponge4.SetActive(false);
        BSponge5.SetActive(false);
        BSponge6.SetActive(false);
        More.SetActive(true);
        PlayerPrefs.SetInt("L22S1", 0);
        PlayerPrefs.SetInt("L22S2", 1);
        PlayerPrefs.SetInt("L22S3", 0);
        PlayerPrefs.SetInt("L22S4", 0);
        PlayerPrefs.SetInt("L22S5", 0);
        PlayerPrefs.SetInt("L22S6", 0);
    }

    public void Sponge3()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        CarWashSpong2Dry.SetActive(false);
        CarWashSpong2ButtonsActive.SetActive(true);
        BSponge1.SetActive(false);
        BSponge2.SetActive(false);
        BSponge3.SetActive(true);
        BSponge4.SetActive(false);
        BSponge5.SetActive(false);
        BSponge6.SetActive(false);
        More.SetActive(true);
        PlayerPrefs.SetInt("L22S1", 0);
        PlayerPrefs.SetInt("L22S2", 0);
        PlayerPrefs.SetInt("L22S3", 1);
        PlayerPrefs.SetInt("L22S4", 0);
        PlayerPrefs.SetInt("L22S5", 0);
        PlayerPrefs.SetInt("L22S6", 0);
    }

    /// <summary>
    /// Here More is shown before the BSponge toggles, unlike Sponge1 to Sponge3. The objects are
    /// independent, so the order does not change the result.
    /// </summary>
    public void Sponge4()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        CarWashSpong2Dry.SetActive(false);
        CarWashSpong2ButtonsActive.SetActive(true);
        More.SetActive(true);
        BSponge1.SetActive(false);
        BSponge2.SetActive(false);
        BSponge3.SetActive(false);
        BSponge4.SetActive(true);
        BSponge5.SetActive(false);
        BSponge6.SetActive(false);
        PlayerPrefs.SetInt("L22S1", 0);
        PlayerPrefs.SetInt("L22S2", 0);
        PlayerPrefs.SetInt("L22S3", 0);
        PlayerPrefs.SetInt("L22S4", 1);
        PlayerPrefs.SetInt("L22S5", 0);
        PlayerPrefs.SetInt("L22S6", 0);
    }

    public void Sponge5()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        CarWashSpong2Dry.SetActive(false);
        CarWashSpong2ButtonsActive.SetActive(true);
        More.SetActive(true);
        BSponge1.SetActive(false);
        BSponge2.SetActive(false);
        BSponge3.SetActive(false);
        BSponge4.SetActive(false);
        BSponge5.SetActive(true);
        BSponge6.SetActive(false);
        PlayerPrefs.SetInt("L22S1", 0);
        PlayerPrefs.SetInt("L22S2", 0);
        PlayerPrefs.SetInt("L22S3", 0);
        PlayerPrefs.SetInt("L22S4", 0);
        PlayerPrefs.SetInt("L22S5", 1);
        PlayerPrefs.SetInt("L22S6", 0);
    }

    public void Sponge6()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        CarWashSpong2Dry.SetActive(false);
        CarWashSpong2ButtonsActive.SetActive(true);
        More.SetActive(true);
        BSponge1.SetActive(false);
        BSponge2.SetActive(false);
        BSponge3.SetActive(false);
        BSponge4.SetActive(false);
        BSponge5.SetActive(false);
        BSponge6.SetActive(true);
        PlayerPrefs.SetInt("L22S1", 0);
        PlayerPrefs.SetInt("L22S2", 0);
        PlayerPrefs.SetInt("L22S3", 0);
        PlayerPrefs.SetInt("L22S4", 0);
        PlayerPrefs.SetInt("L22S5", 0);
        PlayerPrefs.SetInt("L22S6", 1);
    }

    /// <summary>
    /// Identical in effect to Sponge1: BSponge1 is shown and L22S1 is set to 1.
    /// </summary>
    public void Cross()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        CarWashSpong2Dry.SetActive(false);
        CarWashSpong2ButtonsActive.SetActive(true);
        More.SetActive(true);
        BSponge1.SetActive(true);
        BSponge2.SetActive(false);
        BSponge3.SetActive(false);
        BSponge4.SetActive(false);
        BSponge5.SetActive(false);
        BSponge6.SetActive(false);
        PlayerPrefs.SetInt("L22S1", 1);
        PlayerPrefs.SetInt("L22S2", 0);
        PlayerPrefs.SetInt("L22S3", 0);
        PlayerPrefs.SetInt("L22S4", 0);
        PlayerPrefs.SetInt("L22S5", 0);
        PlayerPrefs.SetInt("L22S6", 0);
    }
}
