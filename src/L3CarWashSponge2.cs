/*
 * Records which of six sponges the player picked on the second car wash panel and shows the
 * matching button. Each SpongeN handler, and Cross, plays the click sound, hides the dry view,
 * shows the button group and More, and turns on only the BSponge object for its choice. It then
 * writes all six PlayerPrefs keys L32S1 to L32S6 so the chosen key holds 1 and the rest hold 0.
 * L3CarWashSponge2PlayerPref reads those keys every frame, and that is how a choice made here
 * reaches the other panel.
 */
using UnityEngine;

public class L3CarWashSponge2 : MonoBehaviour
{

    public AudioClip Click;
    public GameObject CarWashSpong2Dry;
    public GameObject CarWashSpong2ButtonsActive;
    /// <summary>
    /// The six selection buttons; each handler leaves exactly one of them active.
    /// </summary>
    public GameObject BSponge1, BSponge2, BSponge3, BSponge4, BSponge5, BSponge6;
    public GameObject More;

    /// <summary>
    /// Hidden in Start; no handler in this class shows them again.
    /// </summary>
    public GameObject l3Sponge2,l3SpongePannel2;

    // Use this for initialization
    void Start()
    {
        // Runs once before the first frame, so both objects start hidden whatever their active
        // state in the scene.
        l3Sponge2.SetActive(false);
        l3SpongePannel2.SetActive(false);
    }

    /// <summary>
    /// Selects sponge 1. The visible state and the saved state match: BSponge1 on and L32S1 = 1,
    /// every other button off and every other key 0.
    /// </summary>
    public void Sponge1()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        CarWashSpong2Dry.SetActive(false);
        CarWashSpong2ButtonsActive.SetActive(true);
        BSponge1.SetActive(true);
        BSponge2.SetActive(false);
        BSponge3.SetActive(false);
        BSponge4.SetActive(false);
        BSponge5.SetActive(false);
        BSponge6.SetActive(false);
        More.SetActive(true);

        // All six keys are written, not only the chosen one, so an older pick is cleared. The
        // reader tests keys in order from 1 to 6, so if L32S1 stayed at 1 and only L32S3 were set,
        // it would still show sponge 1.
        PlayerPrefs.SetInt("L32S1", 1);
        PlayerPrefs.SetInt("L32S2", 0);
        PlayerPrefs.SetInt("L32S3", 0);
        PlayerPrefs.SetInt("L32S4", 0);
        PlayerPrefs.SetInt("L32S5", 0);
        PlayerPrefs.SetInt("L32S6", 0);

    }
    /// <summary>
    /// Same pattern as Sponge1, with index 2 as the one kept on and saved as 1.
    /// </summary>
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

        PlayerPrefs.SetInt("L32S1", 0);
        PlayerPrefs.SetInt("L32S2", 1);
        PlayerPrefs.SetInt("L32S3", 0);
        PlayerPrefs.SetInt("L32S4", 0);
        PlayerPrefs.SetInt("L32S5", 0);
        PlayerPrefs.SetInt("L32S6", 0);
    }
    /// <summary>
    /// Same pattern as Sponge1, with index 3 as the one kept on and saved as 1.
    /// </summary>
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

        PlayerPrefs.SetInt("L32S1", 0);
        PlayerPrefs.SetInt("L32S2", 0);
        PlayerPrefs.SetInt("L32S3", 1);
        PlayerPrefs.SetInt("L32S4", 0);
        PlayerPrefs.SetInt("L32S5", 0);
        PlayerPrefs.SetInt("L32S6", 0);
    }
    /// <summary>
    /// Same pattern with index 4. More is enabled before the buttons here, but each object is set
    /// on its own, so the final state matches the other handlers.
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

        PlayerPrefs.SetInt("L32S1", 0);
        PlayerPrefs.SetInt("L32S2", 0);
        PlayerPrefs.SetInt("L32S3", 0);
        PlayerPrefs.SetInt("L32S4", 1);
        PlayerPrefs.SetInt("L32S5", 0);
        PlayerPrefs.SetInt("L32S6", 0);
    }
    /// <summary>
    /// Same pattern with index 5 as the selected sponge.
    /// </summary>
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

        PlayerPrefs.SetInt("L32S1", 0);
        PlayerPrefs.SetInt("L32S2", 0);
        PlayerPrefs.SetInt("L32S3", 0);
        PlayerPrefs.SetInt("L32S4", 0);
        PlayerPrefs.SetInt("L32S5", 1);
        PlayerPrefs.SetInt("L32S6", 0);
    }
    /// <summary>
    /// Same pattern with index 6 as the selected sponge.
    /// </summary>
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

        PlayerPrefs.SetInt("L32S1", 0);
        PlayerPrefs.SetInt("L32S2", 0);
        PlayerPrefs.SetInt("L32S3", 0);
        PlayerPrefs.SetInt("L32S4", 0);
        PlayerPrefs.SetInt("L32S5", 0);
        PlayerPrefs.SetInt("L32S6", 1);
    }
    /// <summary>
    /// Has the same effect as Sponge1: after Cross, sponge 1 is both shown and saved as the choice.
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

        PlayerPrefs.SetInt("L32S1", 1);
        PlayerPrefs.SetInt("L32S2", 0);
        PlayerPrefs.SetInt("L32S3", 0);
        PlayerPrefs.SetInt("L32S4", 0);
        PlayerPrefs.SetInt("L32S5", 0);
        PlayerPrefs.SetInt("L32S6", 0);
    }
}
