/*
 * Shows one of six inflator objects according to the PlayerPrefs keys L2I1 to L2I6, which
 * L2CarInflator writes. Update polls the keys every frame, so a pick appears on the next frame
 * without the two components calling each other.
 */
using UnityEngine;

public class L2CarInflatorPlayerPref : MonoBehaviour {

    public GameObject Inflator1;
    public GameObject Inflator2;
    public GameObject Inflator3;
    public GameObject Inflator4;
    public GameObject Inflator5;
    public GameObject Inflator6;



    /// <summary>
    /// Keys are tested in order from 1 to 6, and the first one equal to 1 wins, so later keys are
    /// not read. If none is 1, as before any pick when GetInt returns its default 0, no branch runs
    /// and all six objects keep their scene state.
    /// </summary>
    void Update()
    {
        if (PlayerPrefs.GetInt("L2I1") == 1)
        {
            // Each branch sets all six objects, so the previously shown inflator is hidden when
            // the pick changes.
            Inflator1.SetActive(true);
            Inflator2.SetActive(false);
            Inflator3.SetActive(false);
            Inflator4.SetActive(false);
            Inflator5.SetActive(false);
            Inflator6.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("L2I2") == 1)
        {
            Inflator1.SetActive(false);
            Inflator2.SetActive(true);
            Inflator3.SetActive(false);
            Inflator4.SetActive(false);
            Inflator5.SetActive(false);
            Inflator6.SetActive(false);
        }


        else if (PlayerPrefs.GetInt("L2I3") == 1)
        {
            Inflator1.SetActive(false);
            Inflator2.SetActive(false);
            Inflator3.SetActive(true);
            Inflator4.SetActive(false);
            Inflator5.SetActive(false);
            Inflator6.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("L2I4") == 1)
        {
            Inflator1.SetActive(false);
            Inflator2.SetActive(false);
            Inflator3.SetActive(false);
            Inflator4.SetActive(true);
            Inflator5.SetActive(false);
            Inflator6.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("L2I5") == 1)
        {
            Inflator1.SetActive(false);
            Inflator2.SetActive(false);
            Inflator3.SetActive(false);
            Inflator4.SetActive(false);
            Inflator5.SetActive(true);
            Inflator6.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("L2I6") == 1)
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
