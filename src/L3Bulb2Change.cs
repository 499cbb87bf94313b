/*
 * Keeps one of seven bulb objects visible, recomputed every frame from the L32B1 to L32B6 flags
 * written by L3BulbChoice2. The checks run from 1 to 6, and the first flag equal to 1 selects its
 * bulb while the other six are turned off; with no flag set, Bulb0 is the one shown.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class L3Bulb2Change : MonoBehaviour {
 public GameObject Bulb0, Bulb1, Bulb2, Bulb3, Bulb4, Bulb5, Bulb6;
    // Update is called once per frame
    void Update () {

		// Because this runs every frame, a new choice shows on the next frame without either
		// script calling the other.
		if (PlayerPrefs.GetInt("L32B1")==1)
		{
			Bulb0.SetActive(false);
			Bulb1.SetActive(true);
			Bulb2.SetActive(false);
			Bulb3.SetActive(false);
			Bulb4.SetActive(false);
			Bulb5.SetActive(false);
			Bulb6.SetActive(false);
		}
		else if (PlayerPrefs.GetInt("L32B2")==1){
			Bulb0.SetActive(false);
			Bulb1.SetActive(false);
			Bulb2.SetActive(true);
			Bulb3.SetActive(false);
			Bulb4.SetActive(false);
			Bulb5.SetActive(false);
			Bulb6.SetActive(false);
		}
		else if (PlayerPrefs.GetInt("L32B3")==1){
			Bulb0.SetActive(false);
			Bulb1.SetActive(false);
			Bulb2.SetActive(false);
			Bulb3.SetActive(true);
			Bulb4.SetActive(false);
			Bulb5.SetActive(false);
			Bulb6.SetActive(false);
		}
		else if (PlayerPrefs.GetInt("L32B4")==1){
			Bulb0.SetActive(false);
			Bulb1.SetActive(false);
			Bulb2.SetActive(false);
			Bulb3.SetActive(false);
			Bulb4.SetActive(true);
			Bulb5.SetActive(false);
			Bulb6.SetActive(false);
		}
		else if (PlayerPrefs.GetInt("L32B5")==1){
			Bulb0.SetActive(false);
			Bulb1.SetActive(false);
			Bulb2.SetActive(false);
			Bulb3.SetActive(false);
			Bulb4.SetActive(false);
			Bulb5.SetActive(true);
			Bulb6.SetActive(false);
		}
		else if (PlayerPrefs.GetInt("L32B6")==1){
			Bulb0.SetActive(false);
			Bulb1.SetActive(false);
			Bulb2.SetActive(false);
			Bulb3.SetActive(false);
			Bulb4.SetActive(false);
			Bulb5.SetActive(false);
			Bulb6.SetActive(true);
		}
		else
        {
            // Reached when no flag equals 1, including keys never set, since GetInt then returns
            // 0.
            Bulb0.SetActive(true);
            Bulb1.SetActive(false);
            Bulb2.SetActive(false);
            Bulb3.SetActive(false);
            Bulb4.SetActive(false);
            Bulb5.SetActive(false);
            Bulb6.SetActive(false);
        }
	}
}
