/*
 * Each frame turns on one of six welding objects and turns off the other five. The choice is the
 * first of the preferences L3W1 to L3W6 that equals 1. Because the check runs in Update, a changed
 * preference shows on the next frame without any event.
 */
using UnityEngine;

public class L3PlayerPrefWelding : MonoBehaviour
{
    public GameObject Welding1;
    public GameObject Welding2;
    public GameObject Welding3;
    public GameObject Welding4;
    public GameObject Welding5;
    public GameObject Welding6;
    // Update is called once per frame
    void Update()
    {
        // Keys are tested in order and the chain stops at the first match, so a lower number wins.
        // With L3W2 and L3W5 both 1, the result is Welding2. GetInt returns 0 for a missing key,
        // so unset keys never match.
        if (PlayerPrefs.GetInt("L3W1") == 1)
        {
            Welding1.SetActive(true);
            Welding2.SetActive(false);
            Welding3.SetActive(false);
            Welding4.SetActive(false);
            Welding5.SetActive(false);
            Welding6.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("L3W2") == 1)
        {
            Welding1.SetActive(false);
            Welding2.SetActive(true);
            Welding3.SetActive(false);
            Welding4.SetActive(false);
            Welding5.SetActive(false);
            Welding6.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("L3W3") == 1)
        {
            Welding1.SetActive(false);
            Welding2.SetActive(false);
            Welding3.SetActive(true);
            Welding4.SetActive(false);
            Welding5.SetActive(false);
            Welding6.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("L3W4") == 1)
        {
            Welding1.SetActive(false);
            Welding2.SetActive(false);
            Welding3.SetActive(false);
            Welding4.SetActive(true);
            Welding5.SetActive(false);
            Welding6.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("L3W5") == 1)
        {
            Welding1.SetActive(false);
            Welding2.SetActive(false);
            Welding3.SetActive(false);
            Welding4.SetActive(false);
            Welding5.SetActive(true);
            Welding6.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("L3W6") == 1)
        {
            // This last branch is reached only when L3W1 to L3W5 are not 1. If L3W6 is not 1
            // either, no object is touched and the previous choice stays on screen.
            Welding1.SetActive(false);
            Welding2.SetActive(false);
            Welding3.SetActive(false);
            Welding4.SetActive(false);
            Welding5.SetActive(false);
            Welding6.SetActive(true);
        }
        
    }
}
