/*
 * Each frame shows one of four car objects and hides the rest, chosen by the keys C1 to C4, which
 * are the same keys that drive the paint selection.
 */
using UnityEngine;

public class PlayerPrefLevel1Cars : MonoBehaviour {

    public GameObject Car1;public GameObject Car2;
    public GameObject Car3;public GameObject Car4;
	// Update is called once per frame
	void Update () {

        // Keys are checked in order from C1 to C4, and the first one equal to 1 decides; if none
        // is 1, the cars keep whatever state they already have.
        if (PlayerPrefs.GetInt("C1") == 1)
        {
            Car1.SetActive(true);
            Car2.SetActive(false);
            Car3.SetActive(false);
            Car4.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("C2") == 1)
        {
            Car1.SetActive(false);
            Car2.SetActive(true);
            Car3.SetActive(false);
            Car4.SetActive(false); 
        }
        else if (PlayerPrefs.GetInt("C3") == 1)
        {
            Car1.SetActive(false);
            Car2.SetActive(false);
            Car3.SetActive(true);
            Car4.SetActive(false);
        }

        else if (PlayerPrefs.GetInt("C4") == 1)
        {
            Car1.SetActive(false);
            Car2.SetActive(false);
            Car3.SetActive(false);
            Car4.SetActive(true);
        }

	}
}
