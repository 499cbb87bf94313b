/*
 * Each frame, shows one of four car objects, picked by the same saved "2C1" to "2C4" flags that
 * pick the paint object, so car and paint follow one stored choice.
 */
using UnityEngine;

public class L2PlayerPrefLevel1Cars : MonoBehaviour {


	public GameObject Car1;
	public GameObject Car2;
	public GameObject Car3;
	public GameObject Car4;
	

	// Update is called once per frame
	void Update () {
	
	// The first key equal to 1 wins; when none is 1, every car keeps its current state.
	if(PlayerPrefs.GetInt("2C1")==1)
		{
			Car1.SetActive(true);
			Car2.SetActive(false);
			Car3.SetActive(false);;
			Car4.SetActive(false);
		}

		else if(PlayerPrefs.GetInt("2C2")==1)
		{
			Car1.SetActive(false);
			Car2.SetActive(true);
			Car3.SetActive(false);
			Car4.SetActive(false);
		}

		else if(PlayerPrefs.GetInt("2C3")==1)
		{
			Car1.SetActive(false);
			Car2.SetActive(false);
			Car3.SetActive(true);
			Car4.SetActive(false);
		}

		else if(PlayerPrefs.GetInt("2C4")==1)
		{
			Car1.SetActive(false);
			Car2.SetActive(false);
			Car3.SetActive(false);
			Car4.SetActive(true);
		}
	}
}
