/*
 * Records which of six sponges the player picked for one car-wash stage and switches the scene
 * into the scrubbing state. Every public handler plays the click clip, hides Hand and
 * SpongePannel, shows More, Sponge and the four bubble objects, then writes the six PlayerPrefs
 * keys L2S1 to L2S6 so that only the chosen one holds 1. L2CarWashSpongePlayerPref polls those
 * keys every frame and shows the matching sponge, so this class never touches the sponge visuals
 * itself. Start only hides Flush and FlushPannel, and no method here turns them back on.
 */
using UnityEngine;

public class L2CarWashSponge : MonoBehaviour
{
    public AudioClip Click;
    public GameObject Hand;
    public GameObject SpongePannel;

    public GameObject Bubble1;
    public GameObject Bubble2;
    public GameObject Bubble3;
    public GameObject Bubble4;
    public GameObject Sponge;
    public GameObject More;
    public GameObject Flush;
    public GameObject FlushPannel;
    void Start()
    {
         
        Flush.gameObject.SetActive(false);
        FlushPannel.gameObject.SetActive(false);
    }

   /// <summary>
   /// All six keys are rewritten on each pick because the reader tests L2S1 first and stops at the
   /// first 1. If choosing sponge 4 left an earlier L2S2 at 1, sponge 2 would still be shown.
   /// </summary>
   public void Sponge1() 
    {
        // PlayClipAtPoint plays through a temporary audio object at this position, so no
        // AudioSource component is needed on this object.
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Hand.SetActive(false);
        More.SetActive(true);
        SpongePannel.SetActive(false);

        // The bubbles are switched on together with the sponge whichever sponge is picked, and
        // none of these handlers switch them off again.
        Sponge.SetActive(true);
        Bubble1.SetActive(true);
        Bubble2.SetActive(true);
        Bubble3.SetActive(true);
        Bubble4.SetActive(true);
        // PlayerPrefs values outlive the scene, so the pick stays in effect on later loads until
        // another handler overwrites these keys.
        PlayerPrefs.SetInt("L2S1", 1);
        PlayerPrefs.SetInt("L2S2", 0);
        PlayerPrefs.SetInt("L2S3", 0);
        PlayerPrefs.SetInt("L2S4", 0);
        PlayerPrefs.SetInt("L2S5", 0);
        PlayerPrefs.SetInt("L2S6", 0);
    }

    /// <summary>
    /// Same steps as Sponge1; only the key set to 1 differs, here L2S2.
    /// </summary>
    public void Sponge2()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Hand.SetActive(false);
        More.SetActive(true);
        SpongePannel.SetActive(false);

        Sponge.SetActive(true);
        Bubble1.SetActive(true);
        Bubble2.SetActive(true);
        Bubble3.SetActive(true);
        Bubble4.SetActive(true);
        PlayerPrefs.SetInt("L2S1", 0);
        PlayerPrefs.SetInt("L2S2", 1);
        PlayerPrefs.SetInt("L2S3", 0);
        PlayerPrefs.SetInt("L2S4", 0);
        PlayerPrefs.SetInt("L2S5", 0);
        PlayerPrefs.SetInt("L2S6", 0);
    }

    public void Sponge3()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Hand.SetActive(false);
        More.SetActive(true);
        SpongePannel.SetActive(false);

        Sponge.SetActive(true);
        Bubble1.SetActive(true);
        Bubble2.SetActive(true);
        Bubble3.SetActive(true);
        Bubble4.SetActive(true);
        PlayerPrefs.SetInt("L2S1", 0);
        PlayerPrefs.SetInt("L2S2", 0);
        PlayerPrefs.SetInt("L2S3", 1);
        PlayerPrefs.SetInt("L2S4", 0);
        PlayerPrefs.SetInt("L2S5", 0);
        PlayerPrefs.SetInt("L2S6", 0);
    }

    public void Sponge4()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Hand.SetActive(false);
        More.SetActive(true);
        SpongePannel.SetActive(false);

        Sponge.SetActive(true);
        Bubble1.SetActive(true);
        Bubble2.SetActive(true);
        Bubble3.SetActive(true);
        Bubble4.SetActive(true);
        PlayerPrefs.SetInt("L2S1", 0);
        PlayerPrefs.SetInt("L2S2", 0);
        PlayerPrefs.SetInt("L2S3", 0);
        PlayerPrefs.SetInt("L2S4", 1);
        PlayerPrefs.SetInt("L2S5", 0);
        PlayerPrefs.SetInt("L2S6", 0);
    }

    public void Sponge5()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Hand.SetActive(false);
        More.SetActive(true);
        SpongePannel.SetActive(false);

        Sponge.SetActive(true);
        Bubble1.SetActive(true);
        Bubble2.SetActive(true);
        Bubble3.SetActive(true);
        Bubble4.SetActive(true);
        PlayerPrefs.SetInt("L2S1", 0);
        PlayerPrefs.SetInt("L2S2", 0);
        PlayerPrefs.SetInt("L2S3", 0);
        PlayerPrefs.SetInt("L2S4", 0);
        PlayerPrefs.SetInt("L2S5", 1);
        PlayerPrefs.SetInt("L2S6", 0);
    }

    public void Sponge6()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Hand.SetActive(false);
        More.SetActive(true);
        SpongePannel.SetActive(false);

        Sponge.SetActive(true);
        Bubble1.SetActive(true);
        Bubble2.SetActive(true);
        Bubble3.SetActive(true);
        Bubble4.SetActive(true);
        PlayerPrefs.SetInt("L2S1", 0);
        PlayerPrefs.SetInt("L2S2", 0);
        PlayerPrefs.SetInt("L2S3", 0);
        PlayerPrefs.SetInt("L2S4", 0);
        PlayerPrefs.SetInt("L2S5", 0);
        PlayerPrefs.SetInt("L2S6", 1);
    }

    /// <summary>
    /// Does exactly what Sponge1 does, so this handler also records sponge 1 as the choice.
    /// </summary>
    public void Cross()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Hand.SetActive(false);
        More.SetActive(true);
        SpongePannel.SetActive(false);

        Sponge.SetActive(true);
        Bubble1.SetActive(true);
        Bubble2.SetActive(true);
        Bubble3.SetActive(true);
        Bubble4.SetActive(true);
        PlayerPrefs.SetInt("L2S1", 1);
        PlayerPrefs.SetInt("L2S2", 0);
        PlayerPrefs.SetInt("L2S3", 0);
        PlayerPrefs.SetInt("L2S4", 0);
        PlayerPrefs.SetInt("L2S5", 0);
        PlayerPrefs.SetInt("L2S6", 0);
    }
}
