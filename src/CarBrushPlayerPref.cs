/*
 * Each frame, shows Brush1 or Brush2 according to which saved flag equals 1, checking Brush1
 * first.
 */
using UnityEngine;

public class CarBrushPlayerPref : MonoBehaviour 
{

	public GameObject Brush1;
	public GameObject Brush2;

	
	// Update is called once per frame
	void Update () 
	{
	
		if(PlayerPrefs.GetInt("Brush1") == 1)
		{

		Brush1.SetActive (true);
		Brush2.SetActive (false);


		}
		else if (PlayerPrefs.GetInt("Brush2") == 1)
		{
		Brush1.SetActive (false);
		Brush2.SetActive (true);

		}

	}
}
