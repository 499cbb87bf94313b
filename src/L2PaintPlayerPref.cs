/*
 * Each frame, makes one of four paint objects active and the other three inactive, chosen by which
 * saved flag from "2C1" to "2C4" equals 1.
 */
using UnityEngine;

public class L2PaintPlayerPref : MonoBehaviour {


	public GameObject Paint1;
	public GameObject Paint2;
	public GameObject Paint3;
	public GameObject Paint4;
	

	// Update is called once per frame
	void Update () {
	
		// Keys are tested from "2C1" upward, so the lowest one set to 1 wins. If none is 1, no
		// object changes state.
		if(PlayerPrefs.GetInt("2C1")==1)
		{
			Paint1.SetActive(true);
			Paint2.SetActive(false);
			Paint3.SetActive(false);
			Paint4.SetActive(false);
		}

		else if(PlayerPrefs.GetInt("2C2")==1)
		{
			Paint1.SetActive(false);
			Paint2.SetActive(true);
			Paint3.SetActive(false);
			Paint4.SetActive(false);
		}

		else if(PlayerPrefs.GetInt("2C3")==1)
		{
			Paint1.SetActive(false);
			Paint2.SetActive(false);
			Paint3.SetActive(true);
			Paint4.SetActive(false);
		}

		else if(PlayerPrefs.GetInt("2C4")==1)
		{
			Paint1.SetActive(false);
			Paint2.SetActive(false);
			Paint3.SetActive(false);
			Paint4.SetActive(true);
		}
	}
}
