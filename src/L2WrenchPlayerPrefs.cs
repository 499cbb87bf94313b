/*
 * Each frame, shows one of five wrench objects according to the one-hot keys L2Wrench1 to
 * L2Wrench5 written by L2WrenchButton.
 */
using UnityEngine;

public class L2WrenchPlayerPrefs : MonoBehaviour {

	public GameObject Wrench1;
	public GameObject Wrench2;
	public GameObject Wrench3;
	public GameObject Wrench4;
	public GameObject Wrench5;
	void Update()
	{
		// Keys are tested in order from 1 to 5, and the first one equal to 1 wins. A missing key
		// reads as 0, so if none is 1, nothing changes and the objects keep their current states.
		if (PlayerPrefs.GetInt ("L2Wrench1") == 1) 
		{
			Wrench1.SetActive (true);
			Wrench2.SetActive (false);
			Wrench3.SetActive (false);
			Wrench4.SetActive (false);
			Wrench5.SetActive (false);
		}
		else if(PlayerPrefs.GetInt ("L2Wrench2") == 1)
		{
			Wrench1.SetActive (false);
			Wrench2.SetActive (true);
			Wrench3.SetActive (false);
			Wrench4.SetActive (false);
			Wrench5.SetActive (false);
		}
		else if(PlayerPrefs.GetInt ("L2Wrench3") == 1)
		{
			Wrench1.SetActive (false);
			Wrench2.SetActive (false);
			Wrench3.SetActive (true);
			Wrench4.SetActive (false);
			Wrench5.SetActive (false);
		}
		else if(PlayerPrefs.GetInt ("L2Wrench4") == 1)
		{
			Wrench1.SetActive (false);
			Wrench2.SetActive (false);
			Wrench3.SetActive (false);
			Wrench4.SetActive (true);
			Wrench5.SetActive (false);
		}
		else if(PlayerPrefs.GetInt ("L2Wrench5") == 1)
		{
			Wrench1.SetActive (false);
			Wrench2.SetActive (false);
			Wrench3.SetActive (false);
			Wrench4.SetActive (false);
			Wrench5.SetActive (true);
		}
	}
}
