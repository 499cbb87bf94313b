/*
 * Shows one of six objects according to the PlayerPrefs flags 2H1 to 2H6, which is the
 * single-group form of the H1 to H6 logic. Update checks the flags every frame in order and the
 * first that equals 1 wins, so with 2H3 and 2H6 both set only Harmer3 is active. Keys that were
 * never written read as 0, and if none is 1 the current visibility is left as it is.
 */
using UnityEngine;

public class CarHarmmerPlayerPrefs2 : MonoBehaviour {
	public GameObject Harmer1;
	public GameObject Harmer2;
	public GameObject Harmer3;
	public GameObject Harmer4;
	public GameObject Harmer5;
	public GameObject Harmer6;
	void Update(){
		// Lower numbers take priority because each later test sits in an else branch.
		if (PlayerPrefs.GetInt ("2H1") == 1) {
			Harmer1.SetActive (true);
			Harmer2.SetActive (false);
			Harmer3.SetActive (false);
			Harmer4.SetActive (false);
			Harmer5.SetActive (false);
			Harmer6.SetActive (false);
		} 
		else if (PlayerPrefs.GetInt ("2H2") == 1) {
			Harmer1.SetActive (false);
			Harmer2.SetActive (true);
			Harmer3.SetActive (false);
			Harmer4.SetActive (false);
			Harmer5.SetActive (false);
			Harmer6.SetActive (false);
		} 
		else if (PlayerPrefs.GetInt ("2H3") == 1) {
			Harmer1.SetActive (false);
			Harmer2.SetActive (false);
			Harmer3.SetActive (true);
			Harmer4.SetActive (false);
			Harmer5.SetActive (false);
			Harmer6.SetActive (false);
		} 
		else if (PlayerPrefs.GetInt ("2H4") == 1) {
			Harmer1.SetActive (false);
			Harmer2.SetActive (false);
			Harmer3.SetActive (false);
			Harmer4.SetActive (true);
			Harmer5.SetActive (false);
			Harmer6.SetActive (false);
		} 
		else if (PlayerPrefs.GetInt ("2H5") == 1) {
			Harmer1.SetActive (false);
			Harmer2.SetActive (false);
			Harmer3.SetActive (false);
			Harmer4.SetActive (false);
			Harmer5.SetActive (true);
			Harmer6.SetActive (false);
		}
		
		
		else if (PlayerPrefs.GetInt ("2H6") == 1) {
			Harmer1.SetActive (false);
			Harmer2.SetActive (false);
			Harmer3.SetActive (false);
			Harmer4.SetActive (false);
			Harmer5.SetActive (false);
			Harmer6.SetActive (true);
		}
	}
}
