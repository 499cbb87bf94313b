/*
 * Drives a panel of six choices that store the player's pick as one-hot PlayerPrefs flags I1 to
 * I6. Start turns all eight tyre objects on. Each InflatorN method plays the click, shows the
 * arrows and both air objects, hides Hand, shows More, closes InflatorPannel and activates
 * Inflator. It then writes 1 to its own key and 0 to the other five. Cross runs the same steps as
 * Inflator1, so closing the panel that way also selects variant 1.
 */
using UnityEngine;

public class CarInflator : MonoBehaviour 
{

	public AudioClip Click;
	public GameObject More;
	public GameObject Tyre1;
	public GameObject Tyre2;
	public GameObject Tyre3;
	public GameObject Tyre4;
	public GameObject Tyre5;
	public GameObject Tyre6;
	public GameObject Tyre7;
	public GameObject Tyre8;
	public GameObject InflatorPannel;
	public GameObject Inflator;
	public GameObject Hand;

	public GameObject InflatorArrows;
	public GameObject CarInflatorAirR;
	public GameObject CarInflatorAirL;

	/// <summary>
	/// Runs once before the first frame, so every tyre is visible whatever its saved state in the
	/// scene. All eight Tyre fields must be assigned.
	/// </summary>
	void Start () 
	{
		Tyre1.SetActive (true);
		Tyre2.SetActive (true);
		Tyre3.SetActive (true);
		Tyre4.SetActive (true);
		Tyre5.SetActive (true);
		Tyre6.SetActive (true);
		Tyre7.SetActive (true);
		Tyre8.SetActive (true);
	}

	public void Inflator1 () 
	{
		// The visual steps are the same in every selection method; only the PlayerPrefs key that
		// gets 1 differs.
		AudioSource.PlayClipAtPoint (Click, transform.position);
		InflatorArrows.SetActive (true);
		CarInflatorAirR.SetActive (true);
		CarInflatorAirL.SetActive (true);
		Hand.SetActive (false);
		
		
		More.SetActive (true);
		InflatorPannel.SetActive (false);
		Inflator.SetActive (true);

		// Writing all six keys, not just the chosen one, keeps exactly one flag at 1. After
		// Inflator1 and then Inflator4, I1 is 0 and I4 is 1. The values stay saved in PlayerPrefs
		// until they are overwritten.
		PlayerPrefs.SetInt ("I1" , 1);
		PlayerPrefs.SetInt ("I2" , 0);
		PlayerPrefs.SetInt ("I3" , 0);
		PlayerPrefs.SetInt ("I4" , 0);
		PlayerPrefs.SetInt ("I5" , 0);
		PlayerPrefs.SetInt ("I6" , 0);
	}

	public void Inflator2 () 
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		InflatorArrows.SetActive (true);
		CarInflatorAirR.SetActive (true);
		CarInflatorAirL.SetActive (true);
		Hand.SetActive (false);
		
		
		More.SetActive (true);
		InflatorPannel.SetActive (false);
		Inflator.SetActive (true);

		// Selects variant 2: I2 becomes 1 and I1 and I3 to I6 are cleared.
		PlayerPrefs.SetInt ("I1" , 0);
		PlayerPrefs.SetInt ("I2" , 1);
		PlayerPrefs.SetInt ("I3" , 0);
		PlayerPrefs.SetInt ("I4" , 0);
		PlayerPrefs.SetInt ("I5" , 0);
		PlayerPrefs.SetInt ("I6" , 0);
	}

	public void Inflator3 () 
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		InflatorArrows.SetActive (true);
		CarInflatorAirR.SetActive (true);
		CarInflatorAirL.SetActive (true);
		Hand.SetActive (false);
		
		
		More.SetActive (true);
		InflatorPannel.SetActive (false);
		Inflator.SetActive (true);

		PlayerPrefs.SetInt ("I1" , 0);
		PlayerPrefs.SetInt ("I2" , 0);
		PlayerPrefs.SetInt ("I3" , 1);
		PlayerPrefs.SetInt ("I4" , 0);
		PlayerPrefs.SetInt ("I5" , 0);
		PlayerPrefs.SetInt ("I6" , 0);
	}


	public void Inflator4 () 
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		InflatorArrows.SetActive (true);
		CarInflatorAirR.SetActive (true);
		CarInflatorAirL.SetActive (true);
		Hand.SetActive (false);
		
		
		More.SetActive (true);
		InflatorPannel.SetActive (false);
		Inflator.SetActive (true);

		PlayerPrefs.SetInt ("I1" , 0);
		PlayerPrefs.SetInt ("I2" , 0);
		PlayerPrefs.SetInt ("I3" , 0);
		PlayerPrefs.SetInt ("I4" , 1);
		PlayerPrefs.SetInt ("I5" , 0);
		PlayerPrefs.SetInt ("I6" , 0);
	}


	public void Inflator5 () 
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		InflatorArrows.SetActive (true);
		CarInflatorAirR.SetActive (true);
		CarInflatorAirL.SetActive (true);
		Hand.SetActive (false);
		
		
		More.SetActive (true);
		InflatorPannel.SetActive (false);
		Inflator.SetActive (true);

		PlayerPrefs.SetInt ("I1" , 0);
		PlayerPrefs.SetInt ("I2" , 0);
		PlayerPrefs.SetInt ("I3" , 0);
		PlayerPrefs.SetInt ("I4" , 0);
		PlayerPrefs.SetInt ("I5" , 1);
		PlayerPrefs.SetInt ("I6" , 0);
	}



	/// <summary>
	/// Highest of the six selections; afterwards only I6 reads 1.
	/// </summary>
	public void Inflator6 () 
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		InflatorArrows.SetActive (true);
		CarInflatorAirR.SetActive (true);
		CarInflatorAirL.SetActive (true);
		Hand.SetActive (false);
		
		
		More.SetActive (true);
		InflatorPannel.SetActive (false);
		Inflator.SetActive (true);

		PlayerPrefs.SetInt ("I1" , 0);
		PlayerPrefs.SetInt ("I2" , 0);
		PlayerPrefs.SetInt ("I3" , 0);
		PlayerPrefs.SetInt ("I4" , 0);
		PlayerPrefs.SetInt ("I5" , 0);
		PlayerPrefs.SetInt ("I6" , 1);
	}

	public void Cross () 
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		InflatorArrows.SetActive (true);
		CarInflatorAirR.SetActive (true);
		CarInflatorAirL.SetActive (true);
		Hand.SetActive (false);
		
		
		More.SetActive (true);
		InflatorPannel.SetActive (false);
		Inflator.SetActive (true);

		// These writes match Inflator1, so Cross leaves I1 selected even if another variant was
		// chosen earlier.
		PlayerPrefs.SetInt ("I1" , 1);
		PlayerPrefs.SetInt ("I2" , 0);
		PlayerPrefs.SetInt ("I3" , 0);
		PlayerPrefs.SetInt ("I4" , 0);
		PlayerPrefs.SetInt ("I5" , 0);
		PlayerPrefs.SetInt ("I6" , 0);
	}

}
