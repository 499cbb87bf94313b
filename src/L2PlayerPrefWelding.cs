/*
 * Each frame, reads the saved flags "L2W1" to "L2W6" and makes one of six welding objects active
 * while hiding the other five. The choice is rebuilt from PlayerPrefs every frame, so a flag
 * written by other code takes effect on the next frame with no extra call.
 */
using UnityEngine;

public class L2PlayerPrefWelding : MonoBehaviour {


	public GameObject Welding1;
	public GameObject Welding2;
	public GameObject Welding3;
	public GameObject Welding4;
	public GameObject Welding5;
	public GameObject Welding6;

	// Update is called once per frame
	void Update () {
	
		// Keys are checked from "L2W1" to "L2W6" and the first equal to 1 wins, so with "L2W2" and
		// "L2W5" both set to 1, Welding2 is shown. Keys never saved read as 0, and if none is 1
		// all six objects keep their current state.
		if(PlayerPrefs.GetInt("L2W1")==1)
		{
			Welding1.SetActive(true);
			Welding2.SetActive(false);
			Welding3.SetActive(false);
			Welding4.SetActive(false);
			Welding5.SetActive(false);
			Welding6.SetActive(false);
		}
		
		else if(PlayerPrefs.GetInt("L2W2")==1)
		{
			Welding1.SetActive(false);
			Welding2.SetActive(true);
			Welding3.SetActive(false);
			Welding4.SetActive(false);
			Welding5.SetActive(false);
			Welding6.SetActive(false);
		}
		
		else if(PlayerPrefs.GetInt("L2W3")==1)
		{
			Welding1.SetActive(false);
			Welding2.SetActive(false);
			Welding3.SetActive(true);
			Welding4.SetActive(false);
			Welding5.SetActive(false);
			Welding6.SetActive(false);
		}
		
		else if(PlayerPrefs.GetInt("L2W4")==1)
		{
			Welding1.SetActive(false);
			Welding2.SetActive(false);
			Welding3.SetActive(false);
			Welding4.SetActive(true);
			Welding5.SetActive(false);
			Welding6.SetActive(false);
		}

		else if(PlayerPrefs.GetInt("L2W5")==1)
		{
			Welding1.SetActive(false);
			Welding2.SetActive(false);
			Welding3.SetActive(false);
			Welding4.SetActive(false);
			Welding5.SetActive(true);
			Welding6.SetActive(false);
		}

		else if(PlayerPrefs.GetInt("L2W6")==1)
		{
			Welding1.SetActive(false);
			Welding2.SetActive(false);
			Welding3.SetActive(false);
			Welding4.SetActive(false);
			Welding5.SetActive(false);
			Welding6.SetActive(true);
		}
	}
}
