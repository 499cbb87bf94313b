/*
 * Every frame, shows the one inflator object matching the PlayerPrefs keys L32I1 to L32I6, which
 * L3CarInflator2 writes, and hides the other five. The selection made by a button there therefore
 * appears here on the next frame.
 */
using UnityEngine;

public class L3CarInflatorPlayerPref2 : MonoBehaviour 
{
	public GameObject Inflator1;
	public GameObject Inflator2;
	public GameObject Inflator3;
	public GameObject Inflator4;
	public GameObject Inflator5;
	public GameObject Inflator6;

	/// <summary>
	/// The first key in order 1 to 6 that equals 1 decides; for example, L32I3 = 1 and L32I5 = 1
	/// shows Inflator3. If none is 1, for instance before any button has been pressed, no branch
	/// runs and the objects are left as they are.
	/// </summary>
	void Update ()
	{
		if (PlayerPrefs.GetInt ("L32I1") == 1) 
		{
			Inflator1.SetActive (true);
			Inflator2.SetActive (false);
			Inflator3.SetActive (false);
			Inflator4.SetActive (false);
			Inflator5.SetActive (false);
			Inflator6.SetActive (false);
		}
		else if (PlayerPrefs.GetInt ("L32I2") == 1) 
		{
			Inflator1.SetActive (false);
			Inflator2.SetActive (true);
			Inflator3.SetActive (false);
			Inflator4.SetActive (false);
			Inflator5.SetActive (false);
			Inflator6.SetActive (false);
		}
		else if (PlayerPrefs.GetInt ("L32I3") == 1)
		{
			Inflator1.SetActive (false);
			Inflator2.SetActive (false);
			Inflator3.SetActive (true);
			Inflator4.SetActive (false);
			Inflator5.SetActive (false);
			Inflator6.SetActive (false);
		}
		else if (PlayerPrefs.GetInt ("L32I4") == 1) 
		{
			Inflator1.SetActive (false);
			Inflator2.SetActive (false);
			Inflator3.SetActive (false);
			Inflator4.SetActive (true);
			Inflator5.SetActive (false);
			Inflator6.SetActive (false);
		}
		else if (PlayerPrefs.GetInt ("L32I5") == 1) 
		{
			Inflator1.SetActive (false);
			Inflator2.SetActive (false);
			Inflator3.SetActive (false);
			Inflator4.SetActive (false);
			Inflator5.SetActive (true);
			Inflator6.SetActive (false);
		}
		else if (PlayerPrefs.GetInt ("L32I6") == 1) 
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
