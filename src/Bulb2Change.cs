/*
 * Shows exactly one of seven bulb objects every frame, chosen from the PlayerPrefs keys "2B1" to
 * "2B6" that BulbChoice2 writes. Bulb0 is the fallback when none of those keys is 1. Since the
 * check repeats in Update, a new choice shows up on the next frame without any direct call between
 * the two classes.
 */
using UnityEngine;

public class Bulb2Change : MonoBehaviour
{
    /// <summary>
    /// Bulb0 is the default bulb; Bulb1 to Bulb6 pair with keys "2B1" to "2B6".
    /// </summary>
    public GameObject Bulb0; 
    public GameObject Bulb1;
    public GameObject Bulb2;
    public GameObject Bulb3;
    public GameObject Bulb4;
    public GameObject Bulb5;
    public GameObject Bulb6;

    void Update ()
    {
        // The checks run in order and the first key equal to 1 wins, so if "2B2" and "2B5" were
        // both 1, Bulb2 would show. Missing keys read as 0, which leads to the Bulb0 branch. Every
        // branch sets all seven objects, so switching never leaves two bulbs visible.
        if (PlayerPrefs.GetInt("2B1") == 1)       { Bulb0.SetActive(false); Bulb1.SetActive(true); Bulb2.SetActive(false); Bulb3.SetActive(false); Bulb4.SetActive(false); Bulb5.SetActive(false); Bulb6.SetActive(false);}

        else if (PlayerPrefs.GetInt("2B2") == 1)  { Bulb0.SetActive(false); Bulb1.SetActive(false); Bulb2.SetActive(true); Bulb3.SetActive(false); Bulb4.SetActive(false); Bulb5.SetActive(false); Bulb6.SetActive(false);}

        else if (PlayerPrefs.GetInt("2B3") == 1)  { Bulb0.SetActive(false); Bulb1.SetActive(false); Bulb2.SetActive(false); Bulb3.SetActive(true); Bulb4.SetActive(false); Bulb5.SetActive(false); Bulb6.SetActive(false);}

        else if (PlayerPrefs.GetInt("2B4") == 1)  { Bulb0.SetActive(false); Bulb1.SetActive(false); Bulb2.SetActive(false); Bulb3.SetActive(false); Bulb4.SetActive(true);  Bulb5.SetActive(false); Bulb6.SetActive(false);}

        else if (PlayerPrefs.GetInt("2B5") == 1)  { Bulb0.SetActive(false); Bulb1.SetActive(false); Bulb2.SetActive(false); Bulb3.SetActive(false); Bulb4.SetActive(false); Bulb5.SetActive(true); Bulb6.SetActive(false);}

        else if (PlayerPrefs.GetInt("2B6") == 1)  { Bulb0.SetActive(false); Bulb1.SetActive(false); Bulb2.SetActive(false); Bulb3.SetActive(false); Bulb4.SetActive(false); Bulb5.SetActive(false); Bulb6.SetActive(true);}
        
        else                                      { Bulb0.SetActive(true); Bulb1.SetActive(false); Bulb2.SetActive(false); Bulb3.SetActive(false); Bulb4.SetActive(false); Bulb5.SetActive(false); Bulb6.SetActive(false);}
    }
}
