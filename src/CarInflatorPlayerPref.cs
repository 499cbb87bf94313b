/*
 * Each frame, reads the saved keys I1 to I6 and, when one holds 1, shows the matching inflator
 * object and hides the other five.
 */
using UnityEngine;

public class CarInflatorPlayerPref : MonoBehaviour {

	/// <summary>
	/// These are six scene objects, and at most one stays active once any key matches.
	/// </summary>
	public GameObject Inflator1;
	public GameObject Inflator2;
	public GameObject Inflator3;
	public GameObject Inflator4;
	public GameObject Inflator5;
	public GameObject Inflator6;

	void Update () 
	{



		// Keys are checked in order and the first one holding 1 wins, so with I2 and I4 both at 1,
		// Inflator2 is shown. A missing key reads as 0, so if no key holds 1, nothing changes this
		// frame.
		if(PlayerPrefs.GetInt("I1") == 1)
		{
			Inflator1.SetActive (true);
			Inflator2.SetActive (false);
			Inflator3.SetActive (false);
			Inflator4.SetActive (false);
			Inflator5.SetActive (false);
			Inflator6.SetActive (false);
		}

		else if(PlayerPrefs.GetInt("I2") == 1)
		{
			Inflator1.SetActive (false);
			Inflator2.SetActive (true);
			Inflator3.SetActive (false);
			Inflator4.SetActive (false);
			Inflator5.SetActive (false);
			Inflator6.SetActive (false);
		}

		else if(PlayerPrefs.GetInt("I3") == 1)
		{
			Inflator1.SetActive (false );
			Inflator2.SetActive (false);
			Inflator3.SetActive (true);
			Inflator4.SetActive (false);
			Inflator5.SetActive (false);
			Inflator6.SetActive (false);
		}


		else if(PlayerPrefs.GetInt("I4") == 1)
		{
			Inflator1.SetActive (false );
			Inflator2.SetActive (false);
			Inflator3.SetActive (false);
			Inflator4.SetActive (true);
			Inflator5.SetActive (false);
			Inflator6.SetActive (false);
		}


		else if(PlayerPrefs.GetInt("I5") == 1)
		{
			Inflator1.SetActive (false );
			Inflator2.SetActive (false);
			Inflator3.SetActive (false);
			Inflator4.SetActive (false);
			Inflator5.SetActive (true);
			Inflator6.SetActive (false);
		}


		else if(PlayerPrefs.GetInt("I6") == 1)
		{
			Inflator1.SetActive (false );
			Inflator2.SetActive (false);
			Inflator3.SetActive (false);
			Inflator4.SetActive (false);
			Inflator5.SetActive (false);
			Inflator6.SetActive (true);
		}

	}
}
