/*
 * Sets up the hammer step and applies the player's hammer choice. Start silences the eight
 * inflator sound objects by disabling their AudioSource components and hides both inflators.
 * Harmmer1 to Harmmer6 and Cross each play the click, show HarmmerDummy, Harmmer and More, hide
 * the hint hand, and close HarmmerPannel. They also write the PlayerPrefs flags L3H1 to L3H6 so
 * only the chosen one is 1. Nothing in this class turns the inflators or their sounds back on.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class L3CarHarmer : MonoBehaviour
{
    /// <summary>
    /// Clip played at this object's position on every selection.
    /// </summary>
    public AudioClip Click;
    //hand here
    public GameObject Hand;
    //hand here end
    public GameObject HarmmerPannel;
    public GameObject Harmmer;
    public GameObject HarmmerDummy;

    public GameObject More;
    public GameObject InfalatorR;
    public GameObject InfalatorL;
    /// <summary>
    /// Four left and right pairs of sound objects; only their AudioSource component is disabled,
    /// and the objects themselves stay active.
    /// </summary>
    public GameObject InfalatorSoundR1;
    public GameObject InfalatorSoundL1;
    public GameObject InfalatorSoundR2;
    public GameObject InfalatorSoundL2;
    public GameObject InfalatorSoundR3;
    public GameObject InfalatorSoundL3;
    public GameObject InfalatorSoundR4;
    public GameObject InfalatorSoundL4;

    void Start()
    {
        // Each of these objects must carry an AudioSource, or GetComponent returns null and the
        // line throws. A disabled AudioSource plays nothing until the component is enabled again.
        InfalatorSoundR1.GetComponent<AudioSource>().enabled = false;
        InfalatorSoundL1.GetComponent<AudioSource>().enabled = false;
        InfalatorSoundR2.GetComponent<AudioSource>().enabled = false;
        InfalatorSoundL2.GetComponent<AudioSource>().enabled = false;
        InfalatorSoundR3.GetComponent<AudioSource>().enabled = false;
        InfalatorSoundL3.GetComponent<AudioSource>().enabled = false;
        InfalatorSoundR4.GetComponent<AudioSource>().enabled = false;
        InfalatorSoundL4.GetComponent<AudioSource>().enabled = false;
        // Both inflators start hidden, and the selection methods leave them hidden.
        InfalatorR.SetActive(false);
        InfalatorL.SetActive(false);

    }

    //Select Harmmer
    public void Harmmer1()
    {
        // Chooses hammer 1; the other selection methods differ only in which flag gets 1.
        AudioSource.PlayClipAtPoint(Click, transform.position);
        HarmmerDummy.SetActive(true);
        //hand here
        Hand.SetActive(false);
        //hand here end
        More.SetActive(true);

        HarmmerPannel.SetActive(false);

        Harmmer.SetActive(true);
        // All six flags are rewritten, so a previous choice is cleared and a reader checking them
        // in order sees a single 1.
        PlayerPrefs.SetInt("L3H1", 1);
        PlayerPrefs.SetInt("L3H2", 0);
        PlayerPrefs.SetInt("L3H3", 0);
        PlayerPrefs.SetInt("L3H4", 0);
        PlayerPrefs.SetInt("L3H5", 0);
        PlayerPrefs.SetInt("L3H6", 0);
    }
    /// <summary>
    /// Chooses hammer 2; only L3H2 is set to 1.
    /// </summary>
    public void Harmmer2()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        HarmmerDummy.SetActive(true);
        //hand here
        Hand.SetActive(false);
        //hand here end
        More.SetActive(true);
        HarmmerPannel.SetActive(false);

        Harmmer.SetActive(true);
        PlayerPrefs.SetInt("L3H1", 0);
        PlayerPrefs.SetInt("L3H2", 1);
        PlayerPrefs.SetInt("L3H3", 0);
        PlayerPrefs.SetInt("L3H4", 0);
        PlayerPrefs.SetInt("L3H5", 0);
        PlayerPrefs.SetInt("L3H6", 0);
    }
    /// <summary>
    /// Chooses hammer 3; only L3H3 is set to 1.
    /// </summary>
    public void Harmmer3()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        HarmmerDummy.SetActive(true);
        //hand here
        Hand.SetActive(false);
        //hand here end
        More.SetActive(true);
        HarmmerPannel.SetActive(false);

        Harmmer.SetActive(true);
        PlayerPrefs.SetInt("L3H1", 0);
        PlayerPrefs.SetInt("L3H2", 0);
        PlayerPrefs.SetInt("L3H3", 1);
        PlayerPrefs.SetInt("L3H4", 0);
        PlayerPrefs.SetInt("L3H5", 0);
        PlayerPrefs.SetInt("L3H6", 0);
    }
    /// <summary>
    /// Chooses hammer 4; only L3H4 is set to 1.
    /// </summary>
    public void Harmmer4()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        HarmmerDummy.SetActive(true);
        //hand here
        Hand.SetActive(false);
        //hand here end
        More.SetActive(true);
        HarmmerPannel.SetActive(false);

        Harmmer.SetActive(true);
        PlayerPrefs.SetInt("L3H1", 0);
        PlayerPrefs.SetInt("L3H2", 0);
        PlayerPrefs.SetInt("L3H3", 0);
        PlayerPrefs.SetInt("L3H4", 1);
        PlayerPrefs.SetInt("L3H5", 0);
        PlayerPrefs.SetInt("L3H6", 0);
    }
    /// <summary>
    /// Chooses hammer 5; only L3H5 is set to 1.
    /// </summary>
    public void Harmmer5()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        HarmmerDummy.SetActive(true);
        //hand here
        Hand.SetActive(false);
        //hand here end
        More.SetActive(true);
        HarmmerPannel.SetActive(false);

        Harmmer.SetActive(true);
        PlayerPrefs.SetInt("L3H1", 0);
        PlayerPrefs.SetInt("L3H2", 0);
        PlayerPrefs.SetInt("L3H3", 0);
        PlayerPrefs.SetInt("L3H4", 0);
        PlayerPrefs.SetInt("L3H5", 1);
        PlayerPrefs.SetInt("L3H6", 0);
    }
    /// <summary>
    /// Chooses hammer 6, the highest-numbered flag.
    /// </summary>
    public void Harmmer6()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        HarmmerDummy.SetActive(true);
        //hand here
        Hand.SetActive(false);
        //hand here end
        More.SetActive(true);
        HarmmerPannel.SetActive(false);

        Harmmer.SetActive(true);
        PlayerPrefs.SetInt("L3H1", 0);
        PlayerPrefs.SetInt("L3H2", 0);
        PlayerPrefs.SetInt("L3H3", 0);
        PlayerPrefs.SetInt("L3H4", 0);
        PlayerPrefs.SetInt("L3H5", 0);
        PlayerPrefs.SetInt("L3H6", 1);
    }
    /// <summary>
    /// Dismissing the panel does the same work as Harmmer1, including showing HarmmerDummy, so
    /// closing without a pick leaves hammer 1 selected.
    /// </summary>
    public void Cross()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        //hand here
        HarmmerDummy.SetActive(true);
        Hand.SetActive(false);
        //hand here end
        More.SetActive(true);
        HarmmerPannel.SetActive(false);

        Harmmer.SetActive(true);
        // Matches Harmmer1's flags: L3H1 is 1 and the rest are 0, replacing any earlier saved
        // choice.
        PlayerPrefs.SetInt("L3H1", 1);
        PlayerPrefs.SetInt("L3H2", 0);
        PlayerPrefs.SetInt("L3H3", 0);
        PlayerPrefs.SetInt("L3H4", 0);
        PlayerPrefs.SetInt("L3H5", 0);
        PlayerPrefs.SetInt("L3H6", 0);
    }
    //Select Harmmer END
}
