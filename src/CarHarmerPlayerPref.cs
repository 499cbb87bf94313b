/*
 * Keeps one of six variants visible in four parallel groups of objects, chosen by the PlayerPrefs
 * flags H1 to H6. Update reads the flags every frame in the order H1, H2 and on up to H6, and the
 * first one equal to 1 sets the index. That index is activated in the plain, A, B and C groups,
 * and the other five objects of each group are deactivated. If no flag is 1 nothing is changed.
 * Because this runs each frame, any other change to these objects is overridden on the next frame
 * while a flag stays set.
 */
using UnityEngine;

public class CarHarmerPlayerPref : MonoBehaviour {
	/// <summary>
	/// All 24 object fields are dereferenced in whichever branch runs, so each must be assigned in
	/// the Inspector for the branch to complete.
	/// </summary>
	public GameObject Harmer1;
	public GameObject Harmer2;
	public GameObject Harmer3;
	public GameObject Harmer4;
	public GameObject Harmer5;
	public GameObject Harmer6;
	public GameObject AHarmer1;
	public GameObject AHarmer2;
	public GameObject AHarmer3;
	public GameObject AHarmer4;
	public GameObject AHarmer5;
	public GameObject AHarmer6;
	public GameObject BHarmer1;
	public GameObject BHarmer2;
	public GameObject BHarmer3;
	public GameObject BHarmer4;
	public GameObject BHarmer5;
	public GameObject BHarmer6;
	public GameObject CHarmer1;
	public GameObject CHarmer2;
	public GameObject CHarmer3;
	public GameObject CHarmer4;
	public GameObject CHarmer5;
	public GameObject CHarmer6;
	/// <summary>
	/// PlayerPrefs.GetInt returns 0 for a key that was never written, so unset flags never match.
	/// The else-if chain gives priority to the lowest number: with H2 and H5 both at 1, only
	/// variant 2 is shown and H5 is ignored.
	/// </summary>
	void Update(){
		if (PlayerPrefs.GetInt ("H1") == 1) {
			Harmer1.SetActive (true);
			Harmer2.SetActive (false);
			Harmer3.SetActive (false);
			Harmer4.SetActive (false);
			Harmer5.SetActive (false);
			Harmer6.SetActive (false);
			
			// Every group repeats the same pattern, so after a branch runs, index n is active and
			// every other index is inactive in all four groups.
			AHarmer1.SetActive (true);
			AHarmer2.SetActive (false);
			AHarmer3.SetActive (false);
			AHarmer4.SetActive (false);
			AHarmer5.SetActive (false);
			AHarmer6.SetActive (false);
			
			BHarmer1.SetActive (true);
			BHarmer2.SetActive (false);
			BHarmer3.SetActive (false);
			BHarmer4.SetActive (false);
			BHarmer5.SetActive (false);
			BHarmer6.SetActive (false);
			
			CHarmer1.SetActive (true);
			CHarmer2.SetActive (false);
			CHarmer3.SetActive (false);
			CHarmer4.SetActive (false);
			CHarmer5.SetActive (false);
			CHarmer6.SetActive (false);

		} 
		else if (PlayerPrefs.GetInt ("H2") == 1) {
			Harmer1.SetActive (false);
			Harmer2.SetActive (true);
			Harmer3.SetActive (false);
			Harmer4.SetActive (false);
			Harmer5.SetActive (false);
			Harmer6.SetActive (false);
			
			AHarmer1.SetActive (false);
			AHarmer2.SetActive (true);
			AHarmer3.SetActive (false);
			AHarmer4.SetActive (false);
			AHarmer5.SetActive (false);
			AHarmer6.SetActive (false);
			
			BHarmer1.SetActive (false);
			BHarmer2.SetActive (true);
			BHarmer3.SetActive (false);
			BHarmer4.SetActive (false);
			BHarmer5.SetActive (false);
			BHarmer6.SetActive (false);
			
			CHarmer1.SetActive (false);
			CHarmer2.SetActive (true);
			CHarmer3.SetActive (false);
			CHarmer4.SetActive (false);
			CHarmer5.SetActive (false);
			CHarmer6.SetActive (false);

		} 
		else if (PlayerPrefs.GetInt ("H3") == 1) {
			Harmer1.SetActive (false);
			Harmer2.SetActive (false);
			Harmer3.SetActive (true);
			Harmer4.SetActive (false);
			Harmer5.SetActive (false);
			Harmer6.SetActive (false);
			
			AHarmer1.SetActive (false);
			AHarmer2.SetActive (false);
			AHarmer3.SetActive (true);
			AHarmer4.SetActive (false);
			AHarmer5.SetActive (false);
			AHarmer6.SetActive (false);
			
			BHarmer1.SetActive (false);
			BHarmer2.SetActive (false);
			BHarmer3.SetActive (true);
			BHarmer4.SetActive (false);
			BHarmer5.SetActive (false);
			BHarmer6.SetActive (false);
			
			CHarmer1.SetActive (false);
			CHarmer2.SetActive (false);
			CHarmer3.SetActive (true);
			CHarmer4.SetActive (false);
			CHarmer5.SetActive (false);
			CHarmer6.SetActive (false);

		} 
		else if (PlayerPrefs.GetInt ("H4") == 1) {
			Harmer1.SetActive (false);
			Harmer2.SetActive (false);
			Harmer3.SetActive (false);
			Harmer4.SetActive (true);
			Harmer5.SetActive (false);
			Harmer6.SetActive (false);
			
			AHarmer1.SetActive (false);
			AHarmer2.SetActive (false);
			AHarmer3.SetActive (false);
			AHarmer4.SetActive (true);
			AHarmer5.SetActive (false);
			AHarmer6.SetActive (false);
			
			BHarmer1.SetActive (false);
			BHarmer2.SetActive (false);
			BHarmer3.SetActive (false);
			BHarmer4.SetActive (true);
			BHarmer5.SetActive (false);
			BHarmer6.SetActive (false);
			
			CHarmer1.SetActive (false);
			CHarmer2.SetActive (false);
			CHarmer3.SetActive (false);
			CHarmer4.SetActive (true);
			CHarmer5.SetActive (false);
			CHarmer6.SetActive (false);

		} 
		else if (PlayerPrefs.GetInt ("H5") == 1) {
			Harmer1.SetActive (false);
			Harmer2.SetActive (false);
			Harmer3.SetActive (false);
			Harmer4.SetActive (false);
			Harmer5.SetActive (true);
			Harmer6.SetActive (false);
			
			AHarmer1.SetActive (false);
			AHarmer2.SetActive (false);
			AHarmer3.SetActive (false);
			AHarmer4.SetActive (false);
			AHarmer5.SetActive (true);
			AHarmer6.SetActive (false);
			
			BHarmer1.SetActive (false);
			BHarmer2.SetActive (false);
			BHarmer3.SetActive (false);
			BHarmer4.SetActive (false);
			BHarmer5.SetActive (true);
			BHarmer6.SetActive (false);
			
			CHarmer1.SetActive (false);
			CHarmer2.SetActive (false);
			CHarmer3.SetActive (false);
			CHarmer4.SetActive (false);
			CHarmer5.SetActive (true);
			CHarmer6.SetActive (false);
		}
	

		else if (PlayerPrefs.GetInt ("H6") == 1) {
			Harmer1.SetActive (false);
			Harmer2.SetActive (false);
			Harmer3.SetActive (false);
			Harmer4.SetActive (false);
			Harmer5.SetActive (false);
			Harmer6.SetActive (true);
			
			AHarmer1.SetActive (false);
			AHarmer2.SetActive (false);
			AHarmer3.SetActive (false);
			AHarmer4.SetActive (false);
			AHarmer5.SetActive (false);
			AHarmer6.SetActive (true);
			
			BHarmer1.SetActive (false);
			BHarmer2.SetActive (false);
			BHarmer3.SetActive (false);
			BHarmer4.SetActive (false);
			BHarmer5.SetActive (false);
			BHarmer6.SetActive (true);
			
			CHarmer1.SetActive (false);
			CHarmer2.SetActive (false);
			CHarmer3.SetActive (false);
			CHarmer4.SetActive (false);
			CHarmer5.SetActive (false);
			CHarmer6.SetActive (true);
		}
	}
}
