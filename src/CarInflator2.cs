/*
 * Works the same way as CarInflator but writes the separate key set 2I1 to 2I6, so the two panels
 * keep independent selections. Start activates the eight tyre objects. Every selection method
 * first plays Click at this object's position. It then shows InflatorArrows, both air objects,
 * More and Inflator, hides Hand and InflatorPannel, and finally writes a one-hot pattern to the 2I
 * keys. Cross repeats Inflator1 exactly, including setting 2I1 to 1.
 */
using UnityEngine;

public class CarInflator2 : MonoBehaviour 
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
	/// Start runs once when the component is first enabled, and an unassigned Tyre field here
	/// throws before the remaining lines run.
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

	/// <summary>
	/// Each call writes all six keys, so a previous choice is cleared: calling Inflator2 and then
	/// Inflator5 leaves 2I2 = 0 and 2I5 = 1.
	/// </summary>
	public void Inflator1 () 
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		InflatorArrows.SetActive (true);
		CarInflatorAirR.SetActive (true);
		CarInflatorAirL.SetActive (true);
		Hand.SetActive (false);
		
		
		// More is shown and InflatorPannel closed in the same call, so the panel disappears as
		// soon as any choice is made.
		More.SetActive (true);
		InflatorPannel.SetActive (false);
		Inflator.SetActive (true);

		PlayerPrefs.SetInt ("2I1" , 1);
		PlayerPrefs.SetInt ("2I2" , 0);
		PlayerPrefs.SetInt ("2I3" , 0);
		PlayerPrefs.SetInt ("2I4" , 0);
		PlayerPrefs.SetInt ("2I5" , 0);
		PlayerPrefs.SetInt ("2I6" , 0);
	}

	/// <summary>
	/// Differs from Inflator1 only in which 2I key receives 1.
	/// </summary>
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

		PlayerPrefs.SetInt ("2I1" , 0);
		PlayerPrefs.SetInt ("2I2" , 1);
		PlayerPrefs.SetInt ("2I3" , 0);
		PlayerPrefs.SetInt ("2I4" , 0);
		PlayerPrefs.SetInt ("2I5" , 0);
		PlayerPrefs.SetInt ("2I6" , 0);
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

		PlayerPrefs.SetInt ("2I1" , 0);
		PlayerPrefs.SetInt ("2I2" , 0);
		PlayerPrefs.SetInt ("2I3" , 1);
		PlayerPrefs.SetInt ("2I4" , 0);
		PlayerPrefs.SetInt ("2I5" , 0);
		PlayerPrefs.SetInt ("2I6" , 0);
	}


	/// <summary>
	/// Selects variant 4, with the writes in the same order from 2I1 to 2I6.
	/// </summary>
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

		PlayerPrefs.SetInt ("2I1" , 0);
		PlayerPrefs.SetInt ("2I2" , 0);
		PlayerPrefs.SetInt ("2I3" , 0);
		PlayerPrefs.SetInt ("2I4" , 1);
		PlayerPrefs.SetInt ("2I5" , 0);
		PlayerPrefs.SetInt ("2I6" , 0);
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

		PlayerPrefs.SetInt ("2I1" , 0);
		PlayerPrefs.SetInt ("2I2" , 0);
		PlayerPrefs.SetInt ("2I3" , 0);
		PlayerPrefs.SetInt ("2I4" , 0);
		PlayerPrefs.SetInt ("2I5" , 1);
		PlayerPrefs.SetInt ("2I6" , 0);
	}



	/// <summary>
	/// Last selection method; afterwards 2I6 is the only key set to 1.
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

		PlayerPrefs.SetInt ("2I1" , 0);
		PlayerPrefs.SetInt ("2I2" , 0);
		PlayerPrefs.SetInt ("2I3" , 0);
		PlayerPrefs.SetInt ("2I4" , 0);
		PlayerPrefs.SetInt ("2I5" , 0);
		PlayerPrefs.SetInt ("2I6" , 1);
	}

	/// <summary>
	/// Writes the same values as Inflator1, so dismissing the panel through Cross selects variant
	/// 1.
	/// </summary>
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

		PlayerPrefs.SetInt ("2I1" , 1);
		PlayerPrefs.SetInt ("2I2" , 0);
		PlayerPrefs.SetInt ("2I3" , 0);
		PlayerPrefs.SetInt ("2I4" , 0);
		PlayerPrefs.SetInt ("2I5" , 0);
		PlayerPrefs.SetInt ("2I6" , 0);
	}

}
