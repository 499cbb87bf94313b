/*
 * Records which of six bulb options was picked in a second choice panel, using PlayerPrefs flags
 * L22B1 to L22B6, which are separate from the L2B keys of the first panel. Start resets all six
 * flags to 0. Each BulbN handler shows ArrowU, EndCover and ScrewDriver, hides BulbChoicePannel,
 * and writes 1 to its own flag and 0 to the rest. Calling handlers one after another therefore
 * leaves only the most recent pick set.
 */
using UnityEngine;
using UnityEngine.UI;

public class L2BulbChoice2 : MonoBehaviour {

	public GameObject ArrowU;
	public GameObject EndCover;
	public GameObject BulbChoicePannel;
	public GameObject ScrewDriver;
	void Start () {

		// Clearing on start means a flag can only be 1 if a handler ran in this session, since
		// PlayerPrefs otherwise keeps values between launches.
		PlayerPrefs.SetInt ("L22B1",0);
		PlayerPrefs.SetInt ("L22B2",0);
		PlayerPrefs.SetInt ("L22B3",0);
		PlayerPrefs.SetInt ("L22B4",0);
		PlayerPrefs.SetInt ("L22B5",0);
		PlayerPrefs.SetInt ("L22B6",0);

	
	}
	
	public void Bulb1()
	{
		ArrowU.SetActive(true);
		EndCover.SetActive(true);
		ScrewDriver.SetActive(true);
		BulbChoicePannel.SetActive(false);

		// The ones and zeros may be written in any order, because each handler writes all six
		// keys. Example: Bulb6 followed by Bulb2 leaves L22B2 = 1 and L22B6 = 0.
		PlayerPrefs.SetInt ("L22B1",1);
		PlayerPrefs.SetInt ("L22B2",0);
		PlayerPrefs.SetInt ("L22B3",0);
		PlayerPrefs.SetInt ("L22B4",0);
		PlayerPrefs.SetInt ("L22B5",0);
		PlayerPrefs.SetInt ("L22B6",0);

	}
	public void Bulb2()
	{
		ArrowU.SetActive(true);
		EndCover.SetActive(true);
		ScrewDriver.SetActive(true);
		BulbChoicePannel.SetActive(false);

		PlayerPrefs.SetInt ("L22B2",1);
		PlayerPrefs.SetInt ("L22B1",0);
		PlayerPrefs.SetInt ("L22B3",0);
		PlayerPrefs.SetInt ("L22B4",0);
		PlayerPrefs.SetInt ("L22B5",0);
		PlayerPrefs.SetInt ("L22B6",0);
		
	}
	public void Bulb3()
	{
		ArrowU.SetActive(true);
		EndCover.SetActive(true);
		ScrewDriver.SetActive(true);
		BulbChoicePannel.SetActive(false);

		PlayerPrefs.SetInt ("L22B3",1);
		PlayerPrefs.SetInt ("L22B1",0);
		PlayerPrefs.SetInt ("L22B2",0);
		PlayerPrefs.SetInt ("L22B4",0);
		PlayerPrefs.SetInt ("L22B5",0);
		PlayerPrefs.SetInt ("L22B6",0);
		
	}
	public void Bulb4()
	{
		ArrowU.SetActive(true);
		EndCover.SetActive(true);
		ScrewDriver.SetActive(true);
		BulbChoicePannel.SetActive(false);

		PlayerPrefs.SetInt ("L22B4",1);
		PlayerPrefs.SetInt ("L22B1",0);
		PlayerPrefs.SetInt ("L22B2",0);
		PlayerPrefs.SetInt ("L22B3",0);
		PlayerPrefs.SetInt ("L22B5",0);
		PlayerPrefs.SetInt ("L22B6",0);
		
	}
	public void Bulb5()
	{
		ArrowU.SetActive(true);
		EndCover.SetActive(true);
		ScrewDriver.SetActive(true);
		BulbChoicePannel.SetActive(false);

		PlayerPrefs.SetInt ("L22B5",1);
		PlayerPrefs.SetInt ("L22B1",0);
		PlayerPrefs.SetInt ("L22B2",0);
		PlayerPrefs.SetInt ("L22B3",0);
		PlayerPrefs.SetInt ("L22B4",0);
		PlayerPrefs.SetInt ("L22B6",0);
		
	}
	public void Bulb6()
	{
		ArrowU.SetActive(true);
		EndCover.SetActive(true);
		ScrewDriver.SetActive(true);
		BulbChoicePannel.SetActive(false);

		PlayerPrefs.SetInt ("L22B6",1);
		PlayerPrefs.SetInt ("L22B1",0);
		PlayerPrefs.SetInt ("L22B2",0);
		PlayerPrefs.SetInt ("L22B3",0);
		PlayerPrefs.SetInt ("L22B4",0);
		PlayerPrefs.SetInt ("L22B5",0);
		
	}
}
