/*
 * Each frame shows one of four paint objects, chosen by which of the keys C1 to C4 equals 1, and
 * hides the other three.
 */
using UnityEngine;

public class PaintPlayerPref : MonoBehaviour {

    public GameObject Paint1;
    public GameObject Paint2;
    public GameObject Paint3;
    public GameObject Paint4;

	// Update is called once per frame
	void Update () {

        // The first match wins: if C2 and C3 are both 1, only Paint2 shows. If no key is 1, every
        // branch is skipped and the objects keep their current state.
        if (PlayerPrefs.GetInt("C1") == 1)
        {
            Paint1.SetActive(true);
            Paint2.SetActive(false);
            Paint3.SetActive(false);
            Paint4.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("C2") == 1)
        {
            Paint1.SetActive(false);
            Paint2.SetActive(true);
            Paint3.SetActive(false);
            Paint4.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("C3") == 1)
        {
            Paint1.SetActive(false);
            Paint2.SetActive(false);
            Paint3.SetActive(true);
            Paint4.SetActive(false);
        }

        else if (PlayerPrefs.GetInt("C4") == 1)
        {
            Paint1.SetActive(false);
            Paint2.SetActive(false);
            Paint3.SetActive(false);
            Paint4.SetActive(true);
        }
	}
}
