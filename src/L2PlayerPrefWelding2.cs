/*
 * Each frame, reads the saved flags "L22W1" to "L22W6" and shows one of six welding objects while
 * hiding the rest. Because the flags are read again every frame, a flag changed elsewhere is
 * picked up on the next frame.
 */
using UnityEngine;

public class L2PlayerPrefWelding2 : MonoBehaviour {


	public GameObject Welding1;
	public GameObject Welding2;
	public GameObject Welding3;
	public GameObject Welding4;
	public GameObject Welding5;
	public GameObject Welding6;

	// Update is called once per frame
	void Update () {
	
		// The first key equal to 1 wins: with "L22W3" and "L22W6" both 1, Welding3 is shown.
		// Missing keys read as 0, and if no key is 1 the six objects are left as they are.
		if(PlayerPrefs.GetInt("L22W1")==1)
		{
			Welding1.SetActive(true);
			Welding2.SetActive(false);
			Welding3.SetActive(false);
			Welding4.SetActive(false);
			Welding5.SetActive(false);
			Welding6.SetActive(false);
		}
		
		else if(PlayerPrefs.GetInt("L22W2")==1)
		{
			Welding1.SetActive(false);
			Welding2.SetActive(true);
			Welding3.SetActive(false);
			Welding4.SetActive(false);
			Welding5.SetActive(false);
			Welding6.SetActive(false);
		}
		
		else if(PlayerPrefs.GetInt("L22W3")==1)
		{
			Welding1.SetActive(false);
			Welding2.SetActive(false);
			Welding3.SetActive(true);
			Welding4.SetActive(false);
			Welding5.SetActive(false);
			Welding6.SetActive(false);
		}
		
		else if(PlayerPrefs.GetInt("L22W4")==1)
		{
			Welding1.SetActive(false);
			Welding2.SetActive(false);
			Welding3.SetActive(false);
			Welding4.SetActive(true);
			Welding5.SetActive(false);
			Welding6.SetActive(false);
		}

		else if(PlayerPrefs.GetInt("L22W5")==1)
		{
			Welding1.SetActive(false);
			Welding2.SetActive(false);
			Welding3.SetActive(false);
			Welding4.SetActive(false);
			Welding5.SetActive(true);
			Welding6.SetActive(false);
		}

		else if(PlayerPrefs.GetInt("L22W6")==1)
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
