/*
 * Bulb picker buttons: each of the six handlers hides the choice panel, shows HandD and ButtonD,
 * and writes the six L3B flags so that only its own is 1. L3Bulb1Change reads these flags each
 * frame to show the matching bulb.
 */
using UnityEngine;

public class L3BulbChoice1 : MonoBehaviour {

    public GameObject BulbChoicePannel;
    public GameObject HandD,ButtonD;

	// Use this for initialization
	void Start () {
		// Clearing all six at start drops a choice saved in PlayerPrefs by an earlier run, so
		// Bulb0 shows until a button is pressed.
		PlayerPrefs.SetInt("L3B1",0);
		PlayerPrefs.SetInt("L3B2",0);
		PlayerPrefs.SetInt("L3B3",0);
		PlayerPrefs.SetInt("L3B4",0);
		PlayerPrefs.SetInt("L3B5",0);
		PlayerPrefs.SetInt("L3B6",0);
	}

    public void Bulb1()
    {
		HandD.SetActive(true);
		ButtonD.SetActive(true);
		BulbChoicePannel.SetActive(false);
		// All six keys are written because L3Bulb1Change takes the first flag equal to 1; if L3B1
		// were left at 1, picking Bulb3 afterwards would still show Bulb1.
		PlayerPrefs.SetInt("L3B1",1);
		PlayerPrefs.SetInt("L3B2",0);
		PlayerPrefs.SetInt("L3B3",0);
		PlayerPrefs.SetInt("L3B4",0);
		PlayerPrefs.SetInt("L3B5",0);
		PlayerPrefs.SetInt("L3B6",0);

    }
    public void Bulb2()
    {
        HandD.SetActive(true);
		ButtonD.SetActive(true);
	    BulbChoicePannel.SetActive(false);
		PlayerPrefs.SetInt("L3B1",0);
		PlayerPrefs.SetInt("L3B2",1);
		PlayerPrefs.SetInt("L3B3",0);
		PlayerPrefs.SetInt("L3B4",0);
		PlayerPrefs.SetInt("L3B5",0);
		PlayerPrefs.SetInt("L3B6",0);

    }
    public void Bulb3()
    {
        HandD.SetActive(true);
		ButtonD.SetActive(true);
		BulbChoicePannel.SetActive(false);
		PlayerPrefs.SetInt("L3B1",0);
		PlayerPrefs.SetInt("L3B2",0);
		PlayerPrefs.SetInt("L3B3",1);
		PlayerPrefs.SetInt("L3B4",0);
		PlayerPrefs.SetInt("L3B5",0);
		PlayerPrefs.SetInt("L3B6",0);

    }
    public void Bulb4()
    {
        HandD.SetActive(true);
		ButtonD.SetActive(true);
		BulbChoicePannel.SetActive(false);
		PlayerPrefs.SetInt("L3B1",0);
		PlayerPrefs.SetInt("L3B2",0);
		PlayerPrefs.SetInt("L3B3",0);
		PlayerPrefs.SetInt("L3B4",1);
		PlayerPrefs.SetInt("L3B5",0);
		PlayerPrefs.SetInt("L3B6",0);

    }
	
    public void Bulb5()
    {
        HandD.SetActive(true);
		ButtonD.SetActive(true);
		BulbChoicePannel.SetActive(false);
		PlayerPrefs.SetInt("L3B1",0);
		PlayerPrefs.SetInt("L3B2",0);
		PlayerPrefs.SetInt("L3B3",0);
		PlayerPrefs.SetInt("L3B4",0);
		PlayerPrefs.SetInt("L3B5",1);
		PlayerPrefs.SetInt("L3B6",0);

    }
    /// <summary>
    /// Bulb6 comes last in L3Bulb1Change's order, so it shows only while flags 1 to 5 are all 0,
    /// which this handler ensures.
    /// </summary>
    public void Bulb6()
    {
        HandD.SetActive(true);
		ButtonD.SetActive(true);
		BulbChoicePannel.SetActive(false);
		PlayerPrefs.SetInt("L3B1",0);
		PlayerPrefs.SetInt("L3B2",0);
		PlayerPrefs.SetInt("L3B3",0);
		PlayerPrefs.SetInt("L3B4",0);
		PlayerPrefs.SetInt("L3B5",0);
		PlayerPrefs.SetInt("L3B6",1);

    }
}
