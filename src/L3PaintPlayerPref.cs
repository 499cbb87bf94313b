/*
 * Each frame shows exactly one of four paint objects, chosen by the first of the keys 3C1 to 3C4
 * that equals 1. With 3C2 and 3C4 both 1, only Paint2 is shown.
 */
using UnityEngine;

public class L3PaintPlayerPref : MonoBehaviour
{
    public GameObject Paint1;
    public GameObject Paint2;
    public GameObject Paint3;
    public GameObject Paint4;
    // Update is called once per frame
    void Update()
    {
        // A missing key reads as 0 and falls through. If no key is 1, the objects keep their
        // current state.
        if (PlayerPrefs.GetInt("3C1") == 1)
        {
            Paint1.SetActive(true);
            Paint2.SetActive(false);
            Paint3.SetActive(false);
            Paint4.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("3C2") == 1)
        {
            Paint1.SetActive(false);
            Paint2.SetActive(true);
            Paint3.SetActive(false);
            Paint4.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("3C3") == 1)
        {
            Paint1.SetActive(false);
            Paint2.SetActive(false);
            Paint3.SetActive(true);
            Paint4.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("3C4") == 1)
        {
            Paint1.SetActive(false);
            Paint2.SetActive(false);
            Paint3.SetActive(false);
            Paint4.SetActive(true);
        }




    }
}
