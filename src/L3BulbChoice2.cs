/*
 * Second bulb picker: each of the six handlers hides the choice panel, shows the arrow, end cover
 * and screwdriver for the next step, and writes all six L32B flags with only its own set to 1.
 * L3Bulb2Change polls these flags to display the matching bulb.
 */
using UnityEngine;

public class L3BulbChoice2 : MonoBehaviour {

    public GameObject ArrowU;
    public GameObject EndCover;
    public GameObject ScrewDriver;
    public GameObject BulbChoicePannel;

	// Use this for initialization
	void Start () {
		// Zeroing the flags on start keeps a pick saved by an earlier run from showing;
		// L3Bulb2Change displays Bulb0 until a handler runs.
		PlayerPrefs.SetInt("L32B1",0);
		PlayerPrefs.SetInt("L32B2",0);
		PlayerPrefs.SetInt("L32B3",0);
		PlayerPrefs.SetInt("L32B4",0);
		PlayerPrefs.SetInt("L32B5",0);
		PlayerPrefs.SetInt("L32B6",0);
		
	}

    public void Bulb1()
    {
        ArrowU.SetActive(true);
        EndCover.SetActive(true);
        ScrewDriver.SetActive(true);
        BulbChoicePannel.SetActive(false);
		// Writing every key keeps the flags exclusive; L3Bulb2Change stops at the first 1, so a
		// leftover L32B1 would hide any later pick. Example: after Bulb1 then Bulb4, L32B1 is 0
		// and L32B4 is 1, so Bulb4 shows.
		PlayerPrefs.SetInt("L32B1",1);
		PlayerPrefs.SetInt("L32B2",0);
		PlayerPrefs.SetInt("L32B3",0);
		PlayerPrefs.SetInt("L32B4",0);
		PlayerPrefs.SetInt("L32B5",0);
		PlayerPrefs.SetInt("L32B6",0);
    }
    public void Bulb2()
    {
        ArrowU.SetActive(true);
        EndCover.SetActive(true);
        ScrewDriver.SetActive(true);
        BulbChoicePannel.SetActive(false);
		PlayerPrefs.SetInt("L32B1",0);
		PlayerPrefs.SetInt("L32B2",1);
		PlayerPrefs.SetInt("L32B3",0);
		PlayerPrefs.SetInt("L32B4",0);
		PlayerPrefs.SetInt("L32B5",0);
		PlayerPrefs.SetInt("L32B6",0);
    }
    public void Bulb3()
    {
        ArrowU.SetActive(true);
        EndCover.SetActive(true);
        ScrewDriver.SetActive(true);
        BulbChoicePannel.SetActive(false);
		PlayerPrefs.SetInt("L32B1",0);
		PlayerPrefs.SetInt("L32B2",0);
		PlayerPrefs.SetInt("L32B3",1);
		PlayerPrefs.SetInt("L32B4",0);
		PlayerPrefs.SetInt("L32B5",0);
		PlayerPrefs.SetInt("L32B6",0);
    }
    public void Bulb4()
    {
        ArrowU.SetActive(true);
        EndCover.SetActive(true);
        ScrewDriver.SetActive(true);
        BulbChoicePannel.SetActive(false);
		PlayerPrefs.SetInt("L32B1",0);
		PlayerPrefs.SetInt("L32B2",0);
		PlayerPrefs.SetInt("L32B3",0);
		PlayerPrefs.SetInt("L32B4",1);
		PlayerPrefs.SetInt("L32B5",0);
		PlayerPrefs.SetInt("L32B6",0);
    }
    public void Bulb5()
    {
        ArrowU.SetActive(true);
        EndCover.SetActive(true);
        ScrewDriver.SetActive(true);
        BulbChoicePannel.SetActive(false);
		PlayerPrefs.SetInt("L32B1",0);
		PlayerPrefs.SetInt("L32B2",0);
		PlayerPrefs.SetInt("L32B3",0);
		PlayerPrefs.SetInt("L32B4",0);
		PlayerPrefs.SetInt("L32B5",1);
		PlayerPrefs.SetInt("L32B6",0);
    }
    /// <summary>
    /// The three objects turned on here are the same in every handler, so the next step looks the
    /// same whichever bulb was picked.
    /// </summary>
    public void Bulb6()
    {
        ArrowU.SetActive(true);
        EndCover.SetActive(true);
        ScrewDriver.SetActive(true);
        BulbChoicePannel.SetActive(false);
		PlayerPrefs.SetInt("L32B1",0);
		PlayerPrefs.SetInt("L32B2",0);
		PlayerPrefs.SetInt("L32B3",0);
		PlayerPrefs.SetInt("L32B4",0);
		PlayerPrefs.SetInt("L32B5",0);
		PlayerPrefs.SetInt("L32B6",1);
    }
}
