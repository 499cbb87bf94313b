/*
 * Each frame, shows only the screw whose S key is 1, checking S1, S2 and S3 in that order; if none
 * is 1, the three objects are left as they are.
 */
using UnityEngine;

public class ScrewDriverPlayerPref : MonoBehaviour {
	public GameObject Screw1;
	public GameObject Screw2;
	public GameObject Screw3;
	void Update () {
		if(PlayerPrefs.GetInt("S1")==1)
		{
			Screw1.SetActive(true);
			Screw2.SetActive(false);
			Screw3.SetActive(false);
		}
		else if(PlayerPrefs.GetInt("S2")==1)
		{
			Screw1.SetActive(false);
			Screw2.SetActive(true);
			Screw3.SetActive(false);
		}
		else if(PlayerPrefs.GetInt("S3")==1)
		{
			Screw1.SetActive(false);
			Screw2.SetActive(false);
			Screw3.SetActive(true);
		}
	}
}
