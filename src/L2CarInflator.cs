/*
 * Handles six inflator choices. Each handler plays a click, switches the scene into its inflating
 * view and records the pick as a one-hot set of PlayerPrefs keys, L2I1 to L2I6.
 * L2CarInflatorPlayerPref polls those keys every frame and shows the matching inflator object, so
 * this class only writes the keys and never reads them. Start turns on all eight tyre objects.
 * After that, whichever handler ran last decides which key holds 1.
 */
using UnityEngine;

public class L2CarInflator : MonoBehaviour {

    /// <summary>
    /// Played through AudioSource.PlayClipAtPoint at this object's position on each press, so the
    /// click needs no AudioSource on this object.
    /// </summary>
    public AudioClip Click;
    public GameObject InflatorArrows1;
    public GameObject InflatorArrows2;
    public GameObject InflatorArrows3;
    public GameObject InflatorArrows4;
    public GameObject InflatorR;
    public GameObject InflatorL;
    public GameObject Hand;
    public GameObject InflatorPannel;
    public GameObject Inflator;
    public GameObject More;

    /// <summary>
    /// The eight tyre objects are touched only by Start, which turns them all on.
    /// </summary>
    public GameObject Tyre1;
    public GameObject Tyre2;
    public GameObject Tyre3;
    public GameObject Tyre4;
    public GameObject Tyre5;
    public GameObject Tyre6;
    public GameObject Tyre7;
    public GameObject Tyre8;
    /// <summary>
    /// Runs once when the component is first enabled, so any tyre left inactive in the scene is
    /// visible from the start. A field left unassigned throws at its line, and the tyres after it
    /// stay as they were.
    /// </summary>
    void Start()
    {
       
		Tyre1.SetActive (true);
		Tyre2.SetActive (true);
		Tyre3.SetActive (true);
		Tyre4.SetActive (true);
		Tyre5.SetActive (true);
		Tyre6.SetActive (true);
		Tyre7.SetActive (true);
		Tyre8.SetActive (true);


    }


    /// <summary>
    /// Inflator1 to Inflator6 share one body. Each makes the same scene switch (arrows, both side
    /// objects, More and Inflator on; Hand and InflatorPannel off), then makes six SetInt calls
    /// that differ only in which key receives 1.
    /// </summary>
    public void Inflator1()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        InflatorR.SetActive(true);
        InflatorL.SetActive(true);
        InflatorArrows1.SetActive(true);
        InflatorArrows2.SetActive(true);
        InflatorArrows3.SetActive(true);
        InflatorArrows4.SetActive(true);
        Hand.SetActive(false);
        More.SetActive(true);
        InflatorPannel.SetActive(false);
        Inflator.SetActive(true);

        // All six keys are rewritten, not only the chosen one, because the reader tests L2I1
        // first. A 1 left there by an earlier pick would otherwise keep the first inflator shown
        // whatever was chosen later.
        PlayerPrefs.SetInt("L2I1", 1);
        PlayerPrefs.SetInt("L2I2", 0);
        PlayerPrefs.SetInt("L2I3", 0);
        PlayerPrefs.SetInt("L2I4", 0);
        PlayerPrefs.SetInt("L2I5", 0);
        PlayerPrefs.SetInt("L2I6", 0);
    }

    public void Inflator2()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        InflatorArrows1.SetActive(true);
        InflatorArrows2.SetActive(true);
        InflatorArrows3.SetActive(true);
        InflatorArrows4.SetActive(true);
        InflatorR.SetActive(true);
        InflatorL.SetActive(true);
        Hand.SetActive(false);
        More.SetActive(true);
        InflatorPannel.SetActive(false);
        Inflator.SetActive(true);

        PlayerPrefs.SetInt("L2I1", 0);
        PlayerPrefs.SetInt("L2I2", 1);
        PlayerPrefs.SetInt("L2I3", 0);
        PlayerPrefs.SetInt("L2I4", 0);
        PlayerPrefs.SetInt("L2I5", 0);
        PlayerPrefs.SetInt("L2I6", 0);
    }

    public void Inflator3()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        InflatorArrows1.SetActive(true);
        InflatorArrows2.SetActive(true);
        InflatorArrows3.SetActive(true);
        InflatorArrows4.SetActive(true);
        InflatorR.SetActive(true);
        InflatorL.SetActive(true);
        Hand.SetActive(false);
        More.SetActive(true);
        InflatorPannel.SetActive(false);
        Inflator.SetActive(true);

        // Example: the keys become 0, 0, 1, 0, 0, 0. L2CarInflatorPlayerPref's first two tests
        // fail, and its third branch shows only its Inflator3.
        PlayerPrefs.SetInt("L2I1", 0);
        PlayerPrefs.SetInt("L2I2", 0);
        PlayerPrefs.SetInt("L2I3", 1);
        PlayerPrefs.SetInt("L2I4", 0);
        PlayerPrefs.SetInt("L2I5", 0);
        PlayerPrefs.SetInt("L2I6", 0);
    }

    public void Inflator4()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        InflatorArrows1.SetActive(true);
        InflatorArrows2.SetActive(true);
        InflatorArrows3.SetActive(true);
        InflatorArrows4.SetActive(true);
        InflatorR.SetActive(true);
        InflatorL.SetActive(true);
        Hand.SetActive(false);
        More.SetActive(true);
        InflatorPannel.SetActive(false);
        Inflator.SetActive(true);

        PlayerPrefs.SetInt("L2I1", 0);
        PlayerPrefs.SetInt("L2I2", 0);
        PlayerPrefs.SetInt("L2I3", 0);
        PlayerPrefs.SetInt("L2I4", 1);
        PlayerPrefs.SetInt("L2I5", 0);
        PlayerPrefs.SetInt("L2I6", 0);
    }

    public void Inflator5()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        InflatorArrows1.SetActive(true);
        InflatorArrows2.SetActive(true);
        InflatorArrows3.SetActive(true);
        InflatorArrows4.SetActive(true);
        InflatorR.SetActive(true);
        InflatorL.SetActive(true);
        Hand.SetActive(false);
        More.SetActive(true);
        InflatorPannel.SetActive(false);
        Inflator.SetActive(true);

        PlayerPrefs.SetInt("L2I1", 0);
        PlayerPrefs.SetInt("L2I2", 0);
        PlayerPrefs.SetInt("L2I3", 0);
        PlayerPrefs.SetInt("L2I4", 0);
        PlayerPrefs.SetInt("L2I5", 1);
        PlayerPrefs.SetInt("L2I6", 0);
    }

    public void Inflator6()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        InflatorArrows1.SetActive(true);
        InflatorArrows2.SetActive(true);
        InflatorArrows3.SetActive(true);
        InflatorArrows4.SetActive(true);
        InflatorR.SetActive(true);
        InflatorL.SetActive(true);
        Hand.SetActive(false);
        More.SetActive(true);
        InflatorPannel.SetActive(false);
        Inflator.SetActive(true);

        // L2I6 is the last key the reader tests, so it takes effect only when the five keys before
        // it are 0, which these lines guarantee.
        PlayerPrefs.SetInt("L2I1", 0);
        PlayerPrefs.SetInt("L2I2", 0);
        PlayerPrefs.SetInt("L2I3", 0);
        PlayerPrefs.SetInt("L2I4", 0);
        PlayerPrefs.SetInt("L2I5", 0);
        PlayerPrefs.SetInt("L2I6", 1);
    }
    /// <summary>
    /// Makes the same scene changes as the inflator buttons and writes the same key values as
    /// Inflator1, so afterwards the first inflator object is the one shown.
    /// </summary>
    public void Cross()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        InflatorArrows1.SetActive(true);
        InflatorArrows2.SetActive(true);
        InflatorArrows3.SetActive(true);
        InflatorArrows4.SetActive(true);
        InflatorR.SetActive(true);
        InflatorL.SetActive(true);
        Hand.SetActive(false);
        More.SetActive(true);
        InflatorPannel.SetActive(false);
        Inflator.SetActive(true);

        PlayerPrefs.SetInt("L2I1", 1);
        PlayerPrefs.SetInt("L2I2", 0);
        PlayerPrefs.SetInt("L2I3", 0);
        PlayerPrefs.SetInt("L2I4", 0);
        PlayerPrefs.SetInt("L2I5", 0);
        PlayerPrefs.SetInt("L2I6", 0);
    }
}
