/*
 * Each frame, shows one of six flush objects according to which PlayerPrefs key from L3F1 to L3F6
 * holds 1, as written by L3CarWashFlush.
 */
using UnityEngine;
using UnityEngine.UI;

public class L3CarWashFlushPlayerPref : MonoBehaviour 
{
	public GameObject Flush1,Flush2,Flush3,Flush4,Flush5,Flush6;
	


	// Update is called once per frame
	void Update () 
	{
		// The keys are tested in order and the first one equal to 1 wins. A missing key reads as
		// 0, so when no key is 1 the six objects keep whatever active state they already had.
		if (PlayerPrefs.GetInt ("L3F1") == 1) 
		{
			Flush1.SetActive (true);
			Flush2.SetActive (false);
			Flush3.SetActive (false);
			Flush4.SetActive (false);
			Flush5.SetActive (false);
			Flush6.SetActive (false);
		} 
		else if (PlayerPrefs.GetInt ("L3F2") == 1) 
		{
			Flush1.SetActive (false);
			Flush2.SetActive (true);
			Flush3.SetActive (false);
			Flush4.SetActive (false);
			Flush5.SetActive (false);
			Flush6.SetActive (false);

		} 
		else if (PlayerPrefs.GetInt ("L3F3") == 1) 
		{
			Flush1.SetActive (false);
			Flush2.SetActive (false);
			Flush3.SetActive (true);
			Flush4.SetActive (false);
			Flush5.SetActive (false);
			Flush6.SetActive (false);
		} 
		else if (PlayerPrefs.GetInt ("L3F4") == 1) 
		{
			Flush1.SetActive (false);
			Flush2.SetActive (false);
			Flush3.SetActive (false);
			Flush4.SetActive (true);
			Flush5.SetActive (false);
			Flush6.SetActive (false);
		} 
		else if (PlayerPrefs.GetInt ("L3F5") == 1) 
		{
			Flush1.SetActive (false);
			Flush2.SetActive (false);
			Flush3.SetActive (false);
			Flush4.SetActive (false);
			Flush5.SetActive (true);
			Flush6.SetActive (false);
		} 
		else if (PlayerPrefs.GetInt ("L3F6") == 1) 
		{
			Flush1.SetActive (false);
			Flush2.SetActive (false);
			Flush3.SetActive (false);
			Flush4.SetActive (false);
			Flush5.SetActive (false);
			Flush6.SetActive (true);
		}
	}


}
