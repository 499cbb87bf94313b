/*
 * Each frame hides whichever of Lock2 to Lock5 has its matching L2Lock key set to 1. The checks
 * are independent, so several locks can be hidden at once, and nothing here shows them again.
 */
using UnityEngine;

public class PlayerPrefsButtons2 : MonoBehaviour {

    public GameObject Lock2;
    public GameObject Lock3;
    public GameObject Lock4;
    public GameObject Lock5;

	// Use this for initialization
	void Start () {

    }
	
	// Update is called once per frame
	void Update () {

        if (PlayerPrefs.GetInt("L2Lock2") == 1)
        {
            Lock2.SetActive(false);
            
        }
        if (PlayerPrefs.GetInt("L2Lock3") == 1)
        {
            Lock3.SetActive(false);
        }
        if (PlayerPrefs.GetInt("L2Lock4") == 1)
        {
            Lock4.SetActive(false);
        }
        if (PlayerPrefs.GetInt("L2Lock5") == 1)
        {
            Lock5.SetActive(false);
        }
	}


}
