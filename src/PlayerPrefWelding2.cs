/*
 * Each frame turns on one of six welding objects according to the keys 2W1 to 2W6 and turns the
 * other five off. The chain is ordered, so the lowest-numbered key equal to 1 wins, and a missing
 * key reads as 0. If no key is 1, no branch runs and the objects keep whatever state they already
 * have.
 */
using UnityEngine;

public class PlayerPrefWelding2 : MonoBehaviour {
    public GameObject Welding1; public GameObject Welding2;
    public GameObject Welding3; public GameObject Welding4;
    public GameObject Welding5;        public GameObject Welding6;
	// Update is called once per frame
	void Update () {

        // For example, if 2W2 and 2W6 are both 1, the second branch runs and only Welding2 is
        // active.
        if (PlayerPrefs.GetInt("2W1") == 1)
        {
            Welding1.SetActive(true);
            Welding2.SetActive(false);
            Welding3.SetActive(false);
            Welding4.SetActive(false);
            Welding5.SetActive(false);
            Welding6.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("2W2") == 1)
        {
            Welding1.SetActive(false);
            Welding2.SetActive(true);
            Welding3.SetActive(false);
            Welding4.SetActive(false);
            Welding5.SetActive(false);
            Welding6.SetActive(false); 
        }
        else if (PlayerPrefs.GetInt("2W3") == 1)
        {
            Welding1.SetActive(false);
            Welding2.SetActive(false);
            Welding3.SetActive(true);
            Welding4.SetActive(false);
            Welding5.SetActive(false);
            Welding6.SetActive(false);
        }

        else if (PlayerPrefs.GetInt("2W4") == 1)
        {
            Welding1.SetActive(false);
            Welding2.SetActive(false);
            Welding3.SetActive(false);
            Welding4.SetActive(true);
            Welding5.SetActive(false);
            Welding6.SetActive(false);
        }

        else if (PlayerPrefs.GetInt("2W5") == 1)
        {
            Welding1.SetActive(false);
            Welding2.SetActive(false);
            Welding3.SetActive(false);
            Welding4.SetActive(false);
            Welding5.SetActive(true);
            Welding6.SetActive(false);
        }

        else if (PlayerPrefs.GetInt("2W6") == 1)
        {
            // This branch is reached only when none of 2W1 to 2W5 equals 1.
            Welding1.SetActive(false);
            Welding2.SetActive(false);
            Welding3.SetActive(false);
            Welding4.SetActive(false);
            Welding5.SetActive(false);
            Welding6.SetActive(true);
        }

	}
}
