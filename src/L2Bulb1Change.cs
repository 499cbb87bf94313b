/*
 * Each frame, shows exactly one of seven bulb objects according to the L2B1 to L2B6 PlayerPrefs
 * flags. Bulb0 is the default when none of the flags is 1. The flags are checked in order and the
 * first one equal to 1 wins. For example, if L2B2 and L2B4 are both 1, Bulb2 is shown and Bulb4
 * stays hidden.
 */
using UnityEngine;


public class L2Bulb1Change : MonoBehaviour
{

    /// <summary>
    /// Bulb0 is the fallback shown when no flag matches, and Bulb1 to Bulb6 correspond to L2B1 to
    /// L2B6.
    /// </summary>
    public GameObject Bulb0;
    public GameObject Bulb1;
    public GameObject Bulb2;
    public GameObject Bulb3;
    public GameObject Bulb4;
    public GameObject Bulb5;
    public GameObject Bulb6;


    /// <summary>
    /// Polling every frame means a flag written elsewhere is reflected on the next frame, and the
    /// branch also re-hides any bulb that something else turned on.
    /// </summary>
    void Update()
    {

        //Bulb 1

        int temp10 = PlayerPrefs.GetInt("L2B1");
        // Only the exact value 1 counts. A missing key reads as 0 and falls through to the next
        // check.
        if (temp10 == 1)
        {
            Bulb0.SetActive(false);
            Bulb1.SetActive(true);
            Bulb2.SetActive(false);
            Bulb3.SetActive(false);
            Bulb4.SetActive(false);
            Bulb5.SetActive(false);
            Bulb6.SetActive(false);
        }

        else if (PlayerPrefs.GetInt("L2B2") == 1)
        {
            Bulb0.SetActive(false);
            Bulb1.SetActive(false);
            Bulb2.SetActive(true);
            Bulb3.SetActive(false);
            Bulb4.SetActive(false);
            Bulb5.SetActive(false);
            Bulb6.SetActive(false);
        }

        else if (PlayerPrefs.GetInt("L2B3") == 1)
        {
            Bulb0.SetActive(false);
            Bulb1.SetActive(false);
            Bulb2.SetActive(false);
            Bulb3.SetActive(true);
            Bulb4.SetActive(false);
            Bulb5.SetActive(false);
            Bulb6.SetActive(false);
        }

        else if (PlayerPrefs.GetInt("L2B4") == 1)
        {
            Bulb0.SetActive(false);
            Bulb1.SetActive(false);
            Bulb2.SetActive(false);
            Bulb3.SetActive(false);
            Bulb4.SetActive(true);
            Bulb5.SetActive(false);
            Bulb6.SetActive(false);
        }

        else if (PlayerPrefs.GetInt("L2B5") == 1)
        {
            Bulb0.SetActive(false);
            Bulb1.SetActive(false);
            Bulb2.SetActive(false);
            Bulb3.SetActive(false);
            Bulb4.SetActive(false);
            Bulb5.SetActive(true);
            Bulb6.SetActive(false);
        }

        else if (PlayerPrefs.GetInt("L2B6") == 1)
        {
            Bulb0.SetActive(false);
            Bulb1.SetActive(false);
            Bulb2.SetActive(false);
            Bulb3.SetActive(false);
            Bulb4.SetActive(false);
            Bulb5.SetActive(false);
            Bulb6.SetActive(true);
        }

        else
        {
            // Reached when no flag is 1, including on a fresh install where none of the keys
            // exist.
            Bulb0.SetActive(true);
            Bulb1.SetActive(false);
            Bulb2.SetActive(false);
            Bulb3.SetActive(false);
            Bulb4.SetActive(false);
            Bulb5.SetActive(false);
            Bulb6.SetActive(false);
        }

    }
}
