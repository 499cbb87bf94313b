/*
 * Each frame, shows one of six dryer objects according to PlayerPrefs flags L2D1 to L2D6 written
 * by L2CarDry, and hides the other five. The flags are checked in order from 1 to 6 and the first
 * that equals 1 wins, so if several are 1 the lowest number is shown. GetInt returns 0 for a
 * missing key. So before any pick, or if no flag is 1, no object is touched that frame and the
 * scene keeps whatever states it had.
 */
using UnityEngine;

public class L2CarDryPlayerPref : MonoBehaviour {

	public GameObject Dry1;
	public GameObject Dry2;
	public GameObject Dry3;
	public GameObject Dry4;
	public GameObject Dry5;
	public GameObject Dry6;

	void Update () {
		// Example: with L2D3 = 1 and the others 0, the first two checks fail and the third branch
		// shows Dry3 while hiding Dry1, Dry2, Dry4, Dry5 and Dry6.
		if(PlayerPrefs.GetInt("L2D1") == 1)
		{
			Dry1.SetActive(true);
			Dry2.SetActive(false);
			Dry3.SetActive(false);
			Dry4.SetActive(false);
			Dry5.SetActive(false);
			Dry6.SetActive(false);
		}
		else if(PlayerPrefs.GetInt("L2D2") == 1)
		{
			Dry1.SetActive(false);
			Dry2.SetActive(true);
			Dry3.SetActive(false);
			Dry4.SetActive(false);
			Dry5.SetActive(false);
			Dry6.SetActive(false);
		}
		else if(PlayerPrefs.GetInt("L2D3") == 1)
		{
			Dry1.SetActive(false);
			Dry2.SetActive(false);
			Dry3.SetActive(true);
			Dry4.SetActive(false);
			Dry5.SetActive(false);
			Dry6.SetActive(false);
		}
		else if(PlayerPrefs.GetInt("L2D4") == 1)
		{
			Dry1.SetActive(false);
			Dry2.SetActive(false);
			Dry3.SetActive(false);
			Dry4.SetActive(true);
			Dry5.SetActive(false);
			Dry6.SetActive(false);
		}
		else if(PlayerPrefs.GetInt("L2D5") == 1)
		{
			Dry1.SetActive(false);
			Dry2.SetActive(false);
			Dry3.SetActive(false);
			Dry4.SetActive(false);
			Dry5.SetActive(true);
			Dry6.SetActive(false);
		}
		else if(PlayerPrefs.GetInt("L2D6") == 1)
		{
			Dry1.SetActive(false);
			Dry2.SetActive(false);
			Dry3.SetActive(false);
			Dry4.SetActive(false);
			Dry5.SetActive(false);
			Dry6.SetActive(true);
		}
	}
}
