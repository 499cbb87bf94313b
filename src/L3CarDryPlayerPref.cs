/*
 * Each frame shows one of six dry objects, picked from the saved flags L3D1 to L3D6 that L3CarDry
 * writes. The checks run from L3D1 to L3D6, and the first flag equal to 1 wins. If none is 1, for
 * example before any choice was saved, no branch runs and all six objects keep whatever state the
 * scene gave them.
 */
using UnityEngine;

public class L3CarDryPlayerPref : MonoBehaviour
{

    public GameObject Dry1;
    public GameObject Dry2;
    public GameObject Dry3;
    public GameObject Dry4;
    public GameObject Dry5;
    public GameObject Dry6;
    


    /// <summary>
    /// Because it polls every frame, a choice made through L3CarDry shows on the next frame without
    /// any call between the two classes.
    /// </summary>
    void Update()
    {
        // With L3D1 and L3D4 both 1, this branch runs and Dry4 stays hidden.
        if (PlayerPrefs.GetInt("L3D1") == 1)
        {
            Dry1.SetActive(true);
            Dry2.SetActive(false);
            Dry3.SetActive(false);
            Dry4.SetActive(false);
            Dry5.SetActive(false);
            Dry6.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("L3D2") == 1)
        {
            Dry1.SetActive(false);
            Dry2.SetActive(true);
            Dry3.SetActive(false);
            Dry4.SetActive(false);
            Dry5.SetActive(false);
            Dry6.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("L3D3") == 1)
        {
            Dry1.SetActive(false);
            Dry2.SetActive(false);
            Dry3.SetActive(true);
            Dry4.SetActive(false);
            Dry5.SetActive(false);
            Dry6.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("L3D4") == 1)
        {
            Dry1.SetActive(false);
            Dry2.SetActive(false);
            Dry3.SetActive(false);
            Dry4.SetActive(true);
            Dry5.SetActive(false);
            Dry6.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("L3D5") == 1)
        {
            Dry1.SetActive(false);
            Dry2.SetActive(false);
            Dry3.SetActive(false);
            Dry4.SetActive(false);
            Dry5.SetActive(true);
            Dry6.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("L3D6") == 1)
        {
            Dry1.SetActive(false);
            Dry2.SetActive(false);
            Dry3.SetActive(false);
            Dry4.SetActive(false);
            Dry5.SetActive(false);
            Dry6.SetActive(true);
        }
    }
}
