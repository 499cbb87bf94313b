/*
 * Handles six inflator choices the same way as L2CarInflator, but records them in its own
 * PlayerPrefs keys, L22I1 to L22I6. It switches CarInflatorAirR and CarInflatorAirL where
 * L2CarInflator switches InflatorR and InflatorL. Because the key names differ, a pick made here
 * never changes the L2I keys or the inflator shown by L2CarInflatorPlayerPref.
 * L2CarInflatorPlayerPref2 polls the L22I keys each frame and shows the matching object. Start
 * only forces all eight tyre objects on.
 */
using UnityEngine;

public class L2CarInflator2 : MonoBehaviour {

    public AudioClip Click;
    public GameObject InflatorArrows1;
    public GameObject InflatorArrows2;
    public GameObject InflatorArrows3;
    public GameObject InflatorArrows4;
    /// <summary>
    /// Every handler switches both of these on, together with the four arrow objects.
    /// </summary>
    public GameObject CarInflatorAirR;
    public GameObject CarInflatorAirL;

    public GameObject Hand;
    public GameObject InflatorPannel;
    public GameObject Inflator;
    public GameObject More;

    public GameObject Tyre1;
    public GameObject Tyre2;
    public GameObject Tyre3;
    public GameObject Tyre4;
    public GameObject Tyre5;
    public GameObject Tyre6;
    public GameObject Tyre7;
    public GameObject Tyre8;
    /// <summary>
    /// Runs once on first enable, so tyres hidden in the scene are shown from the start regardless
    /// of what was picked in an earlier run.
    /// </summary>
    void Start()
    {
        Tyre1.SetActive(true);
        Tyre2.SetActive(true);
        Tyre3.SetActive(true);
        Tyre4.SetActive(true);
        Tyre5.SetActive(true);
        Tyre6.SetActive(true);
        Tyre7.SetActive(true);
        Tyre8.SetActive(true);
    }


    /// <summary>
    /// Inflator1 to Inflator6 differ only in which L22I key they set to 1. The click and the object
    /// switches are identical, so a change to the view has to be repeated in all six handlers and
    /// in Cross.
    /// </summary>
    public void Inflator1()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        InflatorArrows1.SetActive(true);
        InflatorArrows2.SetActive(true);
        InflatorArrows3.SetActive(true);
        InflatorArrows4.SetActive(true);
        CarInflatorAirR.SetActive(true);
        CarInflatorAirL.SetActive(true);
        Hand.SetActive(false);
        More.SetActive(true);
        InflatorPannel.SetActive(false);
        Inflator.SetActive(true);

        // Every key is written, not just the chosen one. The reader stops at the first key equal
        // to 1, so a leftover 1 on a lower-numbered key would mask the new pick.
        PlayerPrefs.SetInt("L22I1", 1);
        PlayerPrefs.SetInt("L22I2", 0);
        PlayerPrefs.SetInt("L22I3", 0);
        PlayerPrefs.SetInt("L22I4", 0);
        PlayerPrefs.SetInt("L22I5", 0);
        PlayerPrefs.SetInt("L22I6", 0);
    }

    public void Inflator2()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        InflatorArrows1.SetActive(true);
        InflatorArrows2.SetActive(true);
        InflatorArrows3.SetActive(true);
        InflatorArrows4.SetActive(true);
        CarInflatorAirR.SetActive(true);
        CarInflatorAirL.SetActive(true);
        Hand.SetActive(false);
        More.SetActive(true);
        InflatorPannel.SetActive(false);
        Inflator.SetActive(true);

        PlayerPrefs.SetInt("L22I1", 0);
        PlayerPrefs.SetInt("L22I2", 1);
        PlayerPrefs.SetInt("L22I3", 0);
        PlayerPrefs.SetInt("L22I4", 0);
        PlayerPrefs.SetInt("L22I5", 0);
        PlayerPrefs.SetInt("L22I6", 0);
    }

    public void Inflator3()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        InflatorArrows1.SetActive(true);
        InflatorArrows2.SetActive(true);
        InflatorArrows3.SetActive(true);
        InflatorArrows4.SetActive(true);
        CarInflatorAirR.SetActive(true);
        CarInflatorAirL.SetActive(true);
        Hand.SetActive(false);
        More.SetActive(true);
        InflatorPannel.SetActive(false);
        Inflator.SetActive(true);

        PlayerPrefs.SetInt("L22I1", 0);
        PlayerPrefs.SetInt("L22I2", 0);
        PlayerPrefs.SetInt("L22I3", 1);
        PlayerPrefs.SetInt("L22I4", 0);
        PlayerPrefs.SetInt("L22I5", 0);
        PlayerPrefs.SetInt("L22I6", 0);
    }

    public void Inflator4()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        InflatorArrows1.SetActive(true);
        InflatorArrows2.SetActive(true);
        InflatorArrows3.SetActive(true);
        InflatorArrows4.SetActive(true);
        CarInflatorAirR.SetActive(true);
        CarInflatorAirL.SetActive(true);
        Hand.SetActive(false);
        More.SetActive(true);
        InflatorPannel.SetActive(false);
        Inflator.SetActive(true);

        // Example: the keys read 0, 0, 0, 1, 0, 0. L2CarInflatorPlayerPref2 skips its first three
        // branches and activates only its Inflator4.
        PlayerPrefs.SetInt("L22I1", 0);
        PlayerPrefs.SetInt("L22I2", 0);
        PlayerPrefs.SetInt("L22I3", 0);
        PlayerPrefs.SetInt("L22I4", 1);
        PlayerPrefs.SetInt("L22I5", 0);
        PlayerPrefs.SetInt("L22I6", 0);
    }

    public void Inflator5()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        InflatorArrows1.SetActive(true);
        InflatorArrows2.SetActive(true);
        InflatorArrows3.SetActive(true);
        InflatorArrows4.SetActive(true);
        CarInflatorAirR.SetActive(true);
        CarInflatorAirL.SetActive(true);
        Hand.SetActive(false);
        More.SetActive(true);
        InflatorPannel.SetActive(false);
        Inflator.SetActive(true);

        PlayerPrefs.SetInt("L22I1", 0);
        PlayerPrefs.SetInt("L22I2", 0);
        PlayerPrefs.SetInt("L22I3", 0);
        PlayerPrefs.SetInt("L22I4", 0);
        PlayerPrefs.SetInt("L22I5", 1);
        PlayerPrefs.SetInt("L22I6", 0);
    }

    public void Inflator6()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        InflatorArrows1.SetActive(true);
        InflatorArrows2.SetActive(true);
        InflatorArrows3.SetActive(true);
        InflatorArrows4.SetActive(true);
        CarInflatorAirR.SetActive(true);
        CarInflatorAirL.SetActive(true);
        Hand.SetActive(false);
        More.SetActive(true);
        InflatorPannel.SetActive(false);
        Inflator.SetActive(true);

        // L22I6 is tested last by the reader, so zeroing the other five keys here is what lets the
        // sixth inflator appear.
        PlayerPrefs.SetInt("L22I1", 0);
        PlayerPrefs.SetInt("L22I2", 0);
        PlayerPrefs.SetInt("L22I3", 0);
        PlayerPrefs.SetInt("L22I4", 0);
        PlayerPrefs.SetInt("L22I5", 0);
        PlayerPrefs.SetInt("L22I6", 1);
    }
    /// <summary>
    /// Makes the same object changes as the inflator buttons and stores the Inflator1 choice, so
    /// the first inflator object becomes the visible one.
    /// </summary>
    public void Cross()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        InflatorArrows1.SetActive(true);
        InflatorArrows2.SetActive(true);
        InflatorArrows3.SetActive(true);
        InflatorArrows4.SetActive(true);
        CarInflatorAirR.SetActive(true);
        CarInflatorAirL.SetActive(true);
        Hand.SetActive(false);
        More.SetActive(true);
        InflatorPannel.SetActive(false);
        Inflator.SetActive(true);

        // L22I1 becomes 1 and the other five keys become 0, exactly as in Inflator1.
        PlayerPrefs.SetInt("L22I1", 1);
        PlayerPrefs.SetInt("L22I2", 0);
        PlayerPrefs.SetInt("L22I3", 0);
        PlayerPrefs.SetInt("L22I4", 0);
        PlayerPrefs.SetInt("L22I5", 0);
        PlayerPrefs.SetInt("L22I6", 0);
    }
}
