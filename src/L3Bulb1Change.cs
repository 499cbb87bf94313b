/*
 * Shows one of seven bulb objects, chosen every frame from the L3B1 to L3B6 flags that
 * L3BulbChoice1 writes. The flags are checked in order from 1 to 6, and the first one equal to 1
 * picks its bulb; if none is 1, Bulb0 is shown.
 */
using UnityEngine;

public class L3Bulb1Change : MonoBehaviour {

    public GameObject Bulb0, Bulb1, Bulb2, Bulb3, Bulb4, Bulb5, Bulb6;
    // Update is called once per frame
    void Update () {
		// Example: with L3B4 = 1 and the rest 0, only Bulb4 is active; if both L3B2 and L3B5 were
		// 1, the earlier check wins and Bulb2 shows.
		if (PlayerPrefs.GetInt("L3B1")==1)
		{
			Bulb0.SetActive(false);
			Bulb1.SetActive(true);
			Bulb2.SetActive(false);
			Bulb3.SetActive(false);
			Bulb4.SetActive(false);
			Bulb5.SetActive(false);
			Bulb6.SetActive(false);
		}
		else if (PlayerPrefs.GetInt("L3B2")==1){
			Bulb0.SetActive(false);
			Bulb1.SetActive(false);
			Bulb2.SetActive(true);
			Bulb3.SetActive(false);
			Bulb4.SetActive(false);
			Bulb5.SetActive(false);
			Bulb6.SetActive(false);
		}
		else if (PlayerPrefs.GetInt("L3B3")==1){
			Bulb0.SetActive(false);
			Bulb1.SetActive(false);
			Bulb2.SetActive(false);
			Bulb3.SetActive(true);
			Bulb4.SetActive(false);
			Bulb5.SetActive(false);
			Bulb6.SetActive(false);
		}
		else if (PlayerPrefs.GetInt("L3B4")==1){
			Bulb0.SetActive(false);
			Bulb1.SetActive(false);
			Bulb2.SetActive(false);
			Bulb3.SetActive(false);
			Bulb4.SetActive(true);
			Bulb5.SetActive(false);
			Bulb6.SetActive(false);
		}
		else if (PlayerPrefs.GetInt("L3B5")==1){
			Bulb0.SetActive(false);
			Bulb1.SetActive(false);
			Bulb2.SetActive(false);
			Bulb3.SetActive(false);
			Bulb4.SetActive(false);
			Bulb5.SetActive(true);
			Bulb6.SetActive(false);
		}
		else if (PlayerPrefs.GetInt("L3B6")==1){
			Bulb0.SetActive(false);
			Bulb1.SetActive(false);
			Bulb2.SetActive(false);
			Bulb3.SetActive(false);
			Bulb4.SetActive(false);
			Bulb5.SetActive(false);
			Bulb6.SetActive(true);
		}
		else {
			// A missing key reads as 0, so before any choice this default branch shows Bulb0.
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
