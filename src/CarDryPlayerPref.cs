/*
 * Polls the D1 to D6 PlayerPrefs flags every frame and activates only the object for the matching
 * option, hiding the other five.
 */
using UnityEngine;

public class CarDryPlayerPref : MonoBehaviour 
{
	/// <summary>
	/// One object per dry option; all six must be assigned, since every branch calls SetActive on
	/// each of them.
	/// </summary>
	public GameObject Dry1;
	public GameObject Dry2;
	public GameObject Dry3;
	public GameObject Dry4;
	public GameObject Dry5;
	public GameObject Dry6;

	void Update () 
	{

		// Checked in order from D1 to D6, and the first flag equal to 1 wins. If none is 1, no
		// object is touched and each keeps its scene state. This happens before any choice,
		// because GetInt returns 0 for a missing key.
		if(PlayerPrefs.GetInt("D1") == 1)
		{
		Dry1.SetActive (true);
		Dry2.SetActive (false);
		Dry3.SetActive (false);
		Dry4.SetActive (false);
		Dry5.SetActive (false);
		Dry6.SetActive (false);
		}

		else if (PlayerPrefs.GetInt("D2") == 1)
		{
		Dry1.SetActive (false);
		Dry2.SetActive (true);
		Dry3.SetActive (false);
		Dry4.SetActive (false);
		Dry5.SetActive (false);
		Dry6.SetActive (false);
		}

		else if (PlayerPrefs.GetInt("D3") == 1)
		{
		Dry1.SetActive (false);
		Dry2.SetActive (false);
		Dry3.SetActive (true);
		Dry4.SetActive (false);
		Dry5.SetActive (false);
		Dry6.SetActive (false);
		}

		else if (PlayerPrefs.GetInt("D4") == 1)
		{
		Dry1.SetActive (false);
		Dry2.SetActive (false);
		Dry3.SetActive (false);
		Dry4.SetActive (true);
		Dry5.SetActive (false);
		Dry6.SetActive (false);
		}

		else if (PlayerPrefs.GetInt("D5") == 1)
		{
		Dry1.SetActive (false);
		Dry2.SetActive (false);
		Dry3.SetActive (false);
		Dry4.SetActive (false);
		Dry5.SetActive (true);
		Dry6.SetActive (false);
		}

		else if (PlayerPrefs.GetInt("D6") == 1)
		{
		Dry1.SetActive (false);
		Dry2.SetActive (false);
		Dry3.SetActive (false);
		Dry4.SetActive (false);
		Dry5.SetActive (false);
		Dry6.SetActive (true);
		}

	}
}
