/*
 * Each frame, shows the first remover when "L22RR1" is 1, or else the second when "L22RR2" is 1.
 * With neither set, both keep their state.
 */
using UnityEngine;

public class L2RustRemoverPlayerPrefs2 : MonoBehaviour {

	public GameObject RustRemover1;
	public GameObject RustRemover2;
	
	// Update is called once per frame
	void Update () {
		
		if(PlayerPrefs.GetInt("L22RR1")==1)
		{
			RustRemover1.SetActive(true);
			RustRemover2.SetActive(false);
		}
		
		else if(PlayerPrefs.GetInt("L22RR2")==1)
		{
			RustRemover1.SetActive(false);
			RustRemover2.SetActive(true);
		}
	}
}
