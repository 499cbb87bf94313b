/*
 * Applies a hammer choice from a picker panel. Each of the six Harmmer methods plays the click,
 * closes HarmmerPannel, hides Hand, and shows Harmmer, HarmmerDummy and More. It then writes the
 * choice as six PlayerPrefs keys, L2H1 to L2H6, with exactly one of them set to 1.
 * L2CarHarmerPlayerPref reads those keys every frame to swap the visible hammer models, so these
 * methods never touch the models directly. Cross repeats Harmmer1, so closing the panel selects
 * the first hammer.
 */
using UnityEngine;

public class L2CarHarmer : MonoBehaviour
{
    public AudioClip Click;
    public GameObject Hand;
    public GameObject HarmmerPannel;
    public GameObject Harmmer;
    public GameObject HarmmerDummy;
    public GameObject More;
    public GameObject InfalatorR;
    public GameObject InfalatorL;
    public GameObject InfalatorSoundR1;
    public GameObject InfalatorSoundL1;
    public GameObject InfalatorSoundR2;
    public GameObject InfalatorSoundL2;
    public GameObject InfalatorSoundR3;
    public GameObject InfalatorSoundL3;
    public GameObject InfalatorSoundR4;
    public GameObject InfalatorSoundL4;
    
    // Start is called before the first frame update
    void Start()
    {
        // Only the AudioSource components are disabled and their GameObjects stay active, so each
        // sound can be turned back on per component without reactivating any object.
        InfalatorSoundR1.GetComponent<AudioSource>().enabled = false;
        InfalatorSoundL1.GetComponent<AudioSource>().enabled = false;
        InfalatorSoundR2.GetComponent<AudioSource>().enabled = false;
        InfalatorSoundL2.GetComponent<AudioSource>().enabled = false;
        InfalatorSoundR3.GetComponent<AudioSource>().enabled = false;
        InfalatorSoundL3.GetComponent<AudioSource>().enabled = false;
        InfalatorSoundR4.GetComponent<AudioSource>().enabled = false;
        InfalatorSoundL4.GetComponent<AudioSource>().enabled = false;

        // Both inflators start hidden, whatever state the scene was saved in.
        InfalatorR.SetActive(false);
        InfalatorL.SetActive(false);
    }

    public void Harmmer1()
    {
        // PlayClipAtPoint plays through a temporary source at this object's position, so the click
        // does not depend on an AudioSource on this object.
        AudioSource.PlayClipAtPoint(Click, transform.position);
        HarmmerDummy.SetActive(true);
        Hand.SetActive(false);
        More.SetActive(true);
        HarmmerPannel.SetActive(false);
        Harmmer.SetActive(true);
        // All six keys are written, not only the chosen one, because the reader checks L2H1 first
        // and a 1 left over from an earlier choice would win. For example, picking hammer 4 after
        // hammer 1 without clearing L2H1 would keep hammer 1 on screen.
        PlayerPrefs.SetInt("L2H1", 1);
        PlayerPrefs.SetInt("L2H2", 0);
        PlayerPrefs.SetInt("L2H3", 0);
        PlayerPrefs.SetInt("L2H4", 0);
        PlayerPrefs.SetInt("L2H5", 0);
        PlayerPrefs.SetInt("L2H6", 0);
    }

    /// <summary>
    /// Same steps as Harmmer1, except that the 1 moves to L2H2. Harmmer3 to Harmmer6 follow the
    /// same pattern.
    /// </summary>
    public void Harmmer2()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        HarmmerDummy.SetActive(true);
        Hand.SetActive(false);
        More.SetActive(true);
        HarmmerPannel.SetActive(false);
        Harmmer.SetActive(true);
        PlayerPrefs.SetInt("L2H1", 0);
        PlayerPrefs.SetInt("L2H2", 1);
        PlayerPrefs.SetInt("L2H3", 0);
        PlayerPrefs.SetInt("L2H4", 0);
        PlayerPrefs.SetInt("L2H5", 0);
        PlayerPrefs.SetInt("L2H6", 0);
    }

    public void Harmmer3()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        HarmmerDummy.SetActive(true);
        Hand.SetActive(false);
        More.SetActive(true);
        HarmmerPannel.SetActive(false);
        Harmmer.SetActive(true);
        PlayerPrefs.SetInt("L2H1", 0);
        PlayerPrefs.SetInt("L2H2", 0);
        PlayerPrefs.SetInt("L2H3", 1);
        PlayerPrefs.SetInt("L2H4", 0);
        PlayerPrefs.SetInt("L2H5", 0);
        PlayerPrefs.SetInt("L2H6", 0);
    }

    public void Harmmer4()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        HarmmerDummy.SetActive(true);
        Hand.SetActive(false);
        More.SetActive(true);
        HarmmerPannel.SetActive(false);
        Harmmer.SetActive(true);
        PlayerPrefs.SetInt("L2H1", 0);
        PlayerPrefs.SetInt("L2H2", 0);
        PlayerPrefs.SetInt("L2H3", 0);
        PlayerPrefs.SetInt("L2H4", 1);
        PlayerPrefs.SetInt("L2H5", 0);
        PlayerPrefs.SetInt("L2H6", 0);
    }

    public void Harmmer5()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        HarmmerDummy.SetActive(true);
        Hand.SetActive(false);
        More.SetActive(true);
        HarmmerPannel.SetActive(false);
        Harmmer.SetActive(true);
        PlayerPrefs.SetInt("L2H1", 0);
        PlayerPrefs.SetInt("L2H2", 0);
        PlayerPrefs.SetInt("L2H3", 0);
        PlayerPrefs.SetInt("L2H4", 0);
        PlayerPrefs.SetInt("L2H5", 1);
        PlayerPrefs.SetInt("L2H6", 0);
    }
    public void Harmmer6()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        HarmmerDummy.SetActive(true);
        Hand.SetActive(false);
        More.SetActive(true);
        HarmmerPannel.SetActive(false);
        Harmmer.SetActive(true);
        PlayerPrefs.SetInt("L2H1", 0);
        PlayerPrefs.SetInt("L2H2", 0);
        PlayerPrefs.SetInt("L2H3", 0);
        PlayerPrefs.SetInt("L2H4", 0);
        PlayerPrefs.SetInt("L2H5", 0);
        PlayerPrefs.SetInt("L2H6", 1);
    }
    /// <summary>
    /// Writes the same keys as Harmmer1, so dismissing the picker falls back to hammer 1 and drops
    /// any earlier choice.
    /// </summary>
    public void Cross()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        HarmmerDummy.SetActive(true);
        Hand.SetActive(false);
        More.SetActive(true);
        HarmmerPannel.SetActive(false);
        Harmmer.SetActive(true);
        PlayerPrefs.SetInt("L2H1", 1);
        PlayerPrefs.SetInt("L2H2", 0);
        PlayerPrefs.SetInt("L2H3", 0);
        PlayerPrefs.SetInt("L2H4", 0);
        PlayerPrefs.SetInt("L2H5", 0);
        PlayerPrefs.SetInt("L2H6", 0);
    }
}
