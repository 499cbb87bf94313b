/*
 * Each frame, shows one of three screw objects according to the PlayerPrefs keys L22S1 to L22S3.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using Facebook.MiniJSON;

public class L2ScrewTyrePlayerPref : MonoBehaviour
{
    public GameObject Screw1;
    public GameObject Screw2;
    public GameObject Screw3;

    // Update is called once per frame
    void Update()
    {
        // Keys are checked in order and the first equal to 1 wins. For example, with L22S2 = 1 and
        // L22S3 = 1, only Screw2 is shown. If none is 1 (a missing key reads 0), the screws keep
        // their current state.
        if (PlayerPrefs.GetInt("L22S1") == 1)
        {

            Screw1.SetActive(true);
            Screw2.SetActive(false);
            Screw3.SetActive(false);
        }

        else if (PlayerPrefs.GetInt("L22S2") == 1)
        {
            Screw1.SetActive(false);
            Screw2.SetActive(true);
            Screw3.SetActive(false);
        }

        else if (PlayerPrefs.GetInt("L22S3") == 1)
        {
            Screw1.SetActive(false);
            Screw2.SetActive(false);
            Screw3.SetActive(true);
        }


    }
}
