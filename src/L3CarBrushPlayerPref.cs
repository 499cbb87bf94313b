/*
 * Each frame shows one of two brush objects from saved flags; L3Brush1 wins if both are 1, and
 * with neither set both stay unchanged.
 */
using UnityEngine;

public class L3CarBrushPlayerPref : MonoBehaviour
{

    public GameObject Brush1;
    public GameObject Brush2;
    void Update()
    {
        if (PlayerPrefs.GetInt("L3Brush1") == 1)
        {
            Brush1.SetActive(true);
            Brush2.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("L3Brush2") == 1)
        {
            Brush1.SetActive(false);
            Brush2.SetActive(true);
        }

    }
}
