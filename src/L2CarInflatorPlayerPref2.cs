/*
 * Works like L2CarInflatorPlayerPref but reads the keys L22I1 to L22I6, which L2CarInflator2
 * writes, and shows exactly one of its own six inflator objects. It polls in Update every frame,
 * so a new pick shows up on the next frame.
 */
using UnityEngine;

public class L2CarInflatorPlayerPref2 : MonoBehaviour {

    public GameObject Inflator1;
    public GameObject Inflator2;
    public GameObject Inflator3;
    public GameObject Inflator4;
    public GameObject Inflator5;
    public GameObject Inflator6;



    /// <summary>
    /// The first key, in order from 1 to 6, that holds 1 selects the branch. If no key holds 1, for
    /// example on a fresh install where GetInt returns 0, nothing is changed and the objects stay
    /// as placed in the scene.
    /// </summary>
    void Update()
    {
        if (PlayerPrefs.GetInt("L22I1") == 1)
        {
            Inflator1.SetActive(true);
            Inflator2.SetActive(false);
            Inflator3.SetActive(false);
            Inflator4.SetActive(false);
            Inflator5.SetActive(false);
            Inflator6.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("L22I2") == 1)
        {
            // Example: after L2CarInflator2.Inflator2 the keys read 0, 1, 0, 0, 0, 0, so this
            // branch runs and only Inflator2 stays active.
            Inflator1.SetActive(false);
            Inflator2.SetActive(true);
            Inflator3.SetActive(false);
            Inflator4.SetActive(false);
            Inflator5.SetActive(false);
            Inflator6.SetActive(false);
        }


        else if (PlayerPrefs.GetInt("L22I3") == 1)
        {
            Inflator1.SetActive(false);
            Inflator2.SetActive(false);
            Inflator3.SetActive(true);
            Inflator4.SetActive(false);
            Inflator5.SetActive(false);
            Inflator6.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("L22I4") == 1)
        {
            Inflator1.SetActive(false);
            Inflator2.SetActive(false);
            Inflator3.SetActive(false);
            Inflator4.SetActive(true);
            Inflator5.SetActive(false);
            Inflator6.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("L22I5") == 1)
        {
            Inflator1.SetActive(false);
            Inflator2.SetActive(false);
            Inflator3.SetActive(false);
            Inflator4.SetActive(false);
            Inflator5.SetActive(true);
            Inflator6.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("L22I6") == 1)
        {
            Inflator1.SetActive(false);
            Inflator2.SetActive(false);
            Inflator3.SetActive(false);
            Inflator4.SetActive(false);
            Inflator5.SetActive(false);
            Inflator6.SetActive(true);
        }


    }
}
