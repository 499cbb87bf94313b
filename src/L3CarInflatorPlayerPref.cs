/*
 * Every frame, reads the PlayerPrefs keys L3I1 to L3I6 and shows only the inflator object whose
 * key is 1, hiding the other five. The selection therefore follows whatever writes those keys,
 * with at most one frame of delay.
 */
using UnityEngine;

public class L3CarInflatorPlayerPref : MonoBehaviour 
{
	public GameObject Inflator1;
	public GameObject Inflator2;
	public GameObject Inflator3;
	public GameObject Inflator4;
	public GameObject Inflator5;
	public GameObject Inflator6;

	/// <summary>
	/// Keys are checked in order 1 to 6 and the first one equal to 1 wins, so if L3I2 and L3I4 are
	/// both 1, Inflator2 is shown. GetInt returns 0 for a missing key, so when no key is 1 no
	/// branch runs and all six objects keep their current state.
	/// </summary>
	void Update ()
	{
		if (PlayerPrefs.GetInt ("L3I1") == 1) 
		{
			Inflator1.SetActive (true);
			Inflator2.SetActive (false);
			Inflator3.SetActive (false);
			Inflator4.SetActive (false);
			Inflator5.SetActive (false);
			Inflator6.SetActive (false);
		}
		else if (PlayerPrefs.GetInt ("L3I2") == 1) 
		{
			Inflator1.SetActive (false);
			Inflator2.SetActive (true);
			Inflator3.SetActive (false);
			Inflator4.SetActive (false);
			Inflator5.SetActive (false);
			Inflator6.SetActive (false);
		}
		else if (PlayerPrefs.GetInt ("L3I3") == 1)
		{
			Inflator1.SetActive (false);
			Inflator2.SetActive (false);
			Inflator3.SetActive (true);
			Inflator4.SetActive (false);
			Inflator5.SetActive (false);
			Inflator6.SetActive (false);
		}
		else if (PlayerPrefs.GetInt ("L3I4") == 1) 
		{
			Inflator1.SetActive (false);
			Inflator2.SetActive (false);
			Inflator3.SetActive (false);
			Inflator4.SetActive (true);
			Inflator5.SetActive (false);
			Inflator6.SetActive (false);
		}
		else if (PlayerPrefs.GetInt ("L3I5") == 1) 
		{
			Inflator1.SetActive (false);
			Inflator2.SetActive (false);
			Inflator3.SetActive (false);
			Inflator4.SetActive (false);
			Inflator5.SetActive (true);
			Inflator6.SetActive (false);
		}
		else if (PlayerPrefs.GetInt ("L3I6") == 1) 
		{
			Inflator1.SetActive (false);
			Inflator2.SetActive (false);
			Inflator3.SetActive (false);
			Inflator4.SetActive (false);
			Inflator5.SetActive (false);
			Inflator6.SetActive (true);
		}
	}
}
