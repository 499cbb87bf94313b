/*
 * Each frame, shows one of five wrench objects, chosen by the L3Wrench1 to L3Wrench5 flags that
 * L3WrenchButton writes.
 */
using UnityEngine;

public class L3WrenchPlayerPrefs : MonoBehaviour
{
    /// <summary>
    /// Wrench1 to Wrench5 pair with the keys L3Wrench1 to L3Wrench5 by number.
    /// </summary>
    public GameObject Wrench1;
    public GameObject Wrench2;
    public GameObject Wrench3;
    public GameObject Wrench4;
    public GameObject Wrench5;



    void Update()
    {
        // The else-if chain takes the first key equal to 1, in order from 1 to 5. If none is 1, as
        // before any pick when GetInt returns 0 for absent keys, no branch runs and the five
        // objects keep the active state they already had.
        if (PlayerPrefs.GetInt("L3Wrench1") == 1)
        {

            Wrench1.SetActive(true);
            Wrench2.SetActive(false);
            Wrench3.SetActive(false);
            Wrench4.SetActive(false);
            Wrench5.SetActive(false);

        }
        else if (PlayerPrefs.GetInt("L3Wrench2") == 1)
        {

            Wrench1.SetActive(false);
            Wrench2.SetActive(true);
            Wrench3.SetActive(false);
            Wrench4.SetActive(false);
            Wrench5.SetActive(false);

        }
        else if (PlayerPrefs.GetInt("L3Wrench3") == 1)
        {

            Wrench1.SetActive(false);
            Wrench2.SetActive(false);
            Wrench3.SetActive(true);
            Wrench4.SetActive(false);
            Wrench5.SetActive(false);

        }
        else if (PlayerPrefs.GetInt("L3Wrench4") == 1)
        {

            Wrench1.SetActive(false);
            Wrench2.SetActive(false);
            Wrench3.SetActive(false);
            Wrench4.SetActive(true);
            Wrench5.SetActive(false);

        }
        else if (PlayerPrefs.GetInt("L3Wrench5") == 1)
        {

            Wrench1.SetActive(false);
            Wrench2.SetActive(false);
            Wrench3.SetActive(false);
            Wrench4.SetActive(false);
            Wrench5.SetActive(true);

        }
    }
}
