/*
 * Records which of six bulb options the player picked, as six PlayerPrefs integer flags L2B1 to
 * L2B6. Start clears all six to 0 when the component starts, so a pick from an earlier session
 * does not carry over. Each BulbN method is meant for a button. It shows HandD and ButtonD, hides
 * BulbChoicePannel, then writes 1 to its own flag and 0 to the other five, so after any pick
 * exactly one flag is 1.
 */
using UnityEngine;
using UnityEngine.UI;

public class L2BulbChoice1 : MonoBehaviour {

	public GameObject BulbChoicePannel;
	public GameObject HandD;
	public GameObject ButtonD;


	void Start () {

		// PlayerPrefs keeps values across launches, so without this reset a reader could see a 1
		// left from a previous run before the player picks again.
		PlayerPrefs.SetInt ("L2B1",0);
		PlayerPrefs.SetInt ("L2B2",0);
		PlayerPrefs.SetInt ("L2B3",0);
		PlayerPrefs.SetInt ("L2B4",0);
		PlayerPrefs.SetInt ("L2B5",0);
		PlayerPrefs.SetInt ("L2B6",0);

	
	}
	
	public void Bulb1()
	{
		HandD.SetActive(true);
		ButtonD.SetActive(true);
		BulbChoicePannel.SetActive(false);

		// Zeroing the other five keeps the choice exclusive; for example, Bulb3 then Bulb1 ends
		// with L2B1 = 1 and L2B3 = 0.
		PlayerPrefs.SetInt ("L2B1",1);
		PlayerPrefs.SetInt ("L2B2",0);
		PlayerPrefs.SetInt ("L2B3",0);
		PlayerPrefs.SetInt ("L2B4",0);
		PlayerPrefs.SetInt ("L2B5",0);
		PlayerPrefs.SetInt ("L2B6",0);

	}
	public void Bulb2()
	{
		HandD.SetActive(true);
		ButtonD.SetActive(true);
		BulbChoicePannel.SetActive(false);

		PlayerPrefs.SetInt ("L2B2",1);
		PlayerPrefs.SetInt ("L2B1",0);
		PlayerPrefs.SetInt ("L2B3",0);
		PlayerPrefs.SetInt ("L2B4",0);
		PlayerPrefs.SetInt ("L2B5",0);
		PlayerPrefs.SetInt ("L2B6",0);
	}
	public void Bulb3()
	{
		HandD.SetActive(true);
		ButtonD.SetActive(true);
		BulbChoicePannel.SetActive(false);

		PlayerPrefs.SetInt ("L2B3",1);
		PlayerPrefs.SetInt ("L2B2",0);
		PlayerPrefs.SetInt ("L2B1",0);
		PlayerPrefs.SetInt ("L2B4",0);
		PlayerPrefs.SetInt ("L2B5",0);
		PlayerPrefs.SetInt ("L2B6",0);
	}
	public void Bulb4()
	{
		HandD.SetActive(true);
		ButtonD.SetActive(true);
		BulbChoicePannel.SetActive(false);

		PlayerPrefs.SetInt ("L2B4",1);
		PlayerPrefs.SetInt ("L2B2",0);
		PlayerPrefs.SetInt ("L2B3",0);
		PlayerPrefs.SetInt ("L2B1",0);
		PlayerPrefs.SetInt ("L2B5",0);
		PlayerPrefs.SetInt ("L2B6",0);
	}
	public void Bulb5()
	{
		HandD.SetActive(true);
		ButtonD.SetActive(true);
		BulbChoicePannel.SetActive(false);

		PlayerPrefs.SetInt ("L2B5",1);
		PlayerPrefs.SetInt ("L2B2",0);
		PlayerPrefs.SetInt ("L2B3",0);
		PlayerPrefs.SetInt ("L2B4",0);
		PlayerPrefs.SetInt ("L2B1",0);
		PlayerPrefs.SetInt ("L2B6",0);
	}
	public void Bulb6()
	{
		HandD.SetActive(true);
		ButtonD.SetActive(true);
		BulbChoicePannel.SetActive(false);

		PlayerPrefs.SetInt ("L2B6",1);
		PlayerPrefs.SetInt ("L2B2",0);
		PlayerPrefs.SetInt ("L2B3",0);
		PlayerPrefs.SetInt ("L2B4",0);
		PlayerPrefs.SetInt ("L2B5",0);
		PlayerPrefs.SetInt ("L2B1",0);
	}



}
