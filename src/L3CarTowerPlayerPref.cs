/*
 * Shows one of six tower objects and hides the other five. The choice is made every frame from the
 * saved keys L3T1 to L3T6.
 */
using UnityEngine;

public class L3CarTowerPlayerPref : MonoBehaviour
{
    public GameObject Tower1;
    public GameObject Tower2;
    public GameObject Tower3;
    public GameObject Tower4;
    public GameObject Tower5;
    public GameObject Tower6;

    /// <summary>
    /// If no key equals 1, no branch runs and the towers keep the active states they already have.
    /// </summary>
    void Update()
    {

        // The keys are checked in order and the first one equal to 1 wins. For example, with L3T1
        // = 0, L3T2 = 0 and L3T3 = 1, only Tower3 is active even if L3T5 is also 1.
        if (PlayerPrefs.GetInt("L3T1") == 1)//active
        {
            Tower1.SetActive(true);
            Tower2.SetActive(false);
            Tower3.SetActive(false);
            Tower4.SetActive(false);
            Tower5.SetActive(false);
            Tower6.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("L3T2") == 1)
        {
            Tower1.SetActive(false);
            Tower2.SetActive(true);
            Tower3.SetActive(false);
            Tower4.SetActive(false);
            Tower5.SetActive(false);
            Tower6.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("L3T3") == 1)
        {
            Tower1.SetActive(false);
            Tower2.SetActive(false);
            Tower3.SetActive(true);
            Tower4.SetActive(false);
            Tower5.SetActive(false);
            Tower6.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("L3T4") == 1)
        {
            Tower1.SetActive(false);
            Tower2.SetActive(false);
            Tower3.SetActive(false);
            Tower4.SetActive(true);
            Tower5.SetActive(false);
            Tower6.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("L3T5") == 1)
        {
            Tower1.SetActive(false);
            Tower2.SetActive(false);
            Tower3.SetActive(false);
            Tower4.SetActive(false);
            Tower5.SetActive(true);
            Tower6.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("L3T6") == 1)
        {
            Tower1.SetActive(false);
            Tower2.SetActive(false);
            Tower3.SetActive(false);
            Tower4.SetActive(false);
            Tower5.SetActive(false);
            Tower6.SetActive(true);
        }
    }
}
