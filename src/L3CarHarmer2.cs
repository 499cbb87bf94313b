/*
 * Handles the buttons that pick one of six tool variants. Each handler plays a click sound, hides
 * the selection panel and shows the tool, arrow and More objects. It then stores the choice as a
 * set of PlayerPrefs keys, L32H1 to L32H6, with only the chosen key set to 1.
 * L3CarHarmmerPlayerPrefs2 reads these keys every frame and shows the matching object.
 */
using UnityEngine;
using UnityEngine.UI;

public class L3CarHarmer2 : MonoBehaviour
{
    /// <summary>
    /// The clip is played with PlayClipAtPoint at this object's position at the start of every
    /// handler. The sound is not tied to the panel, which each handler hides on the same call.
    /// </summary>
    public AudioClip Click;

    public GameObject Arrow;
    public GameObject Hand;
    public GameObject HarmmerPannel;
    public GameObject Harmmer;
    public GameObject More;

    /// <summary>
    /// Handler for variant 1. The six SetActive calls give the same view whichever handler runs, so
    /// only the stored keys tell the variants apart.
    /// </summary>
    public void Harmmer1()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Arrow.SetActive(true);
        Hand.SetActive(false);
        More.SetActive(true);
        HarmmerPannel.SetActive(false);
        Harmmer.SetActive(true);
        // All six keys are written, not only the chosen one. The reader tests L32H1 first, so a 1
        // left on L32H1 from an earlier pick would still win if Harmmer3 set only L32H3.
        PlayerPrefs.SetInt("L32H1", 1);
        PlayerPrefs.SetInt("L32H2", 0);
        PlayerPrefs.SetInt("L32H3", 0);
        PlayerPrefs.SetInt("L32H4", 0);
        PlayerPrefs.SetInt("L32H5", 0);
        PlayerPrefs.SetInt("L32H6", 0);
    }

   public void Harmmer2()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Arrow.SetActive(true);
        Hand.SetActive(false);
        More.SetActive(true);
        HarmmerPannel.SetActive(false);
        Harmmer.SetActive(true);
        PlayerPrefs.SetInt("L32H1", 0);
        PlayerPrefs.SetInt("L32H2", 1);
        PlayerPrefs.SetInt("L32H3", 0);
        PlayerPrefs.SetInt("L32H4", 0);
        PlayerPrefs.SetInt("L32H5", 0);
        PlayerPrefs.SetInt("L32H6", 0);
    }

    public void Harmmer3()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Arrow.SetActive(true);
        Hand.SetActive(false);
        More.SetActive(true);
        HarmmerPannel.SetActive(false);
        Harmmer.SetActive(true);
        PlayerPrefs.SetInt("L32H1", 0);
        PlayerPrefs.SetInt("L32H2", 0);
        PlayerPrefs.SetInt("L32H3", 1);
        PlayerPrefs.SetInt("L32H4", 0);
        PlayerPrefs.SetInt("L32H5", 0);
        PlayerPrefs.SetInt("L32H6", 0);
    }

    public void Harmmer4()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Arrow.SetActive(true);
        Hand.SetActive(false);
        More.SetActive(true);
        HarmmerPannel.SetActive(false);
        Harmmer.SetActive(true);
        PlayerPrefs.SetInt("L32H1", 0);
        PlayerPrefs.SetInt("L32H2", 0);
        PlayerPrefs.SetInt("L32H3", 0);
        PlayerPrefs.SetInt("L32H4", 1);
        PlayerPrefs.SetInt("L32H5", 0);
        PlayerPrefs.SetInt("L32H6", 0);
    }

    public void Harmmer5()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Arrow.SetActive(true);
        Hand.SetActive(false);
        More.SetActive(true);
        HarmmerPannel.SetActive(false);
        Harmmer.SetActive(true);
        PlayerPrefs.SetInt("L32H1", 0);
        PlayerPrefs.SetInt("L32H2", 0);
        PlayerPrefs.SetInt("L32H3", 0);
        PlayerPrefs.SetInt("L32H4", 0);
        PlayerPrefs.SetInt("L32H5", 1);
        PlayerPrefs.SetInt("L32H6", 0);
    }

    public void Harmmer6()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Arrow.SetActive(true);
        Hand.SetActive(false);
        More.SetActive(true);
        HarmmerPannel.SetActive(false);
        Harmmer.SetActive(true);
        PlayerPrefs.SetInt("L32H1", 0);
        PlayerPrefs.SetInt("L32H2", 0);
        PlayerPrefs.SetInt("L32H3", 0);
        PlayerPrefs.SetInt("L32H4", 0);
        PlayerPrefs.SetInt("L32H5", 0);
        PlayerPrefs.SetInt("L32H6", 1);
    }
    /// <summary>
    /// Cross has the same body as Harmmer1. Closing the panel this way selects variant 1 rather
    /// than keeping the previous choice.
    /// </summary>
    public void Cross()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Arrow.SetActive(true);
        Hand.SetActive(false);
        More.SetActive(true);
        HarmmerPannel.SetActive(false);
        Harmmer.SetActive(true);
        PlayerPrefs.SetInt("L32H1", 1);
        PlayerPrefs.SetInt("L32H2", 0);
        PlayerPrefs.SetInt("L32H3", 0);
        PlayerPrefs.SetInt("L32H4", 0);
        PlayerPrefs.SetInt("L32H5", 0);
        PlayerPrefs.SetInt("L32H6", 0);
    }
}
