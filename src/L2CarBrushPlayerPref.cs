/*
 * Each frame mirrors PlayerPrefs flags onto two objects. L2Brush1 = 1 shows only Brush1; otherwise
 * L2Brush2 = 1 shows only Brush2; otherwise nothing changes.
 */
using UnityEngine;

public class L2CarBrushPlayerPref : MonoBehaviour {

	public GameObject Brush1;
	public GameObject Brush2;

	void Update () {
		if(PlayerPrefs.GetInt("L2Brush1") == 1)
		{
			Brush1.SetActive(true);
			Brush2.SetActive(false);
		}
		else if(PlayerPrefs.GetInt("L2Brush2") == 1)
		{
			Brush1.SetActive(false);
			Brush2.SetActive(true);
		}
	}
}
