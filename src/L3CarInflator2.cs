/*
 * Drives a tyre-inflation panel. Start makes eight tyre objects visible. Each of the seven public
 * methods plays the click clip, shows the four arrow objects, both air objects, More and Inflator,
 * and hides Hand and the panel. Each then writes the PlayerPrefs keys L32I1 to L32I6 so that
 * exactly one of them holds 1. L3CarInflatorPlayerPref2 polls those keys every frame and shows the
 * matching one of its six inflator objects, so the choice made here reaches the scene through
 * PlayerPrefs rather than through a direct reference. PlayerPrefs persist between sessions, so the
 * last choice is still stored on the next launch.
 */
using UnityEngine;

public class L3CarInflator2 : MonoBehaviour 
{
	/// <summary>
	/// Played with PlayClipAtPoint, which creates its own temporary audio source at this object's
	/// position, so this object needs no AudioSource component.
	/// </summary>
	public AudioClip Click;

	public GameObject InflatorArrows1;
	public GameObject InflatorArrows2;
	public GameObject InflatorArrows3;
	public GameObject InflatorArrows4;
	public GameObject CarInflatorAirR;
	public GameObject CarInflatorAirL;
	public GameObject Hand;
	public GameObject InflatorPannel;
	public GameObject Inflator;
	public GameObject More;
	/// <summary>
	/// Tyre1 to Tyre8 are only ever switched on, in Start; nothing in this class hides them again.
	/// </summary>
	public GameObject Tyre1;
	public GameObject Tyre2;
	public GameObject Tyre3;
	public GameObject Tyre4;
	public GameObject Tyre5;
	public GameObject Tyre6;
	public GameObject Tyre7;
	public GameObject Tyre8;

	/// <summary>
	/// Runs once before the first frame. Every tyre field must be assigned in the Inspector,
	/// because an empty one throws on SetActive and stops the tyres after it from being enabled.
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
	/// Selection 1. The visual steps are the same in all seven methods; only the key set to 1
	/// differs. For example, Inflator1 writes L32I1 = 1 and L32I2 to L32I6 = 0.
	/// </summary>
	public void Inflator1()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		InflatorArrows1.SetActive (true);
		InflatorArrows2.SetActive (true);
		InflatorArrows3.SetActive (true);
		InflatorArrows4.SetActive (true);
		CarInflatorAirR.SetActive (true);
		CarInflatorAirL.SetActive (true);
		Hand.SetActive (false);
		More.SetActive (true);
		InflatorPannel.SetActive (false);
		Inflator.SetActive (true);
		// All six keys are written, not only the chosen one, so that an earlier choice is cleared.
		// L3CarInflatorPlayerPref2 checks the keys in order 1 to 6 and stops at the first 1. If
		// L32I2 were left at 1 after choosing 5, it would keep showing inflator 2.
		PlayerPrefs.SetInt ("L32I1", 1);
		PlayerPrefs.SetInt ("L32I2", 0);
		PlayerPrefs.SetInt ("L32I3", 0);
		PlayerPrefs.SetInt ("L32I4", 0);
		PlayerPrefs.SetInt ("L32I5", 0);
		PlayerPrefs.SetInt ("L32I6", 0);
	}

	public void Inflator2()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		InflatorArrows1.SetActive (true);
		InflatorArrows2.SetActive (true);
		InflatorArrows3.SetActive (true);
		InflatorArrows4.SetActive (true);
		CarInflatorAirR.SetActive (true);
		CarInflatorAirL.SetActive (true);
		Hand.SetActive (false);
		More.SetActive (true);
		InflatorPannel.SetActive (false);
		Inflator.SetActive (true);
		PlayerPrefs.SetInt ("L32I1", 0);
		PlayerPrefs.SetInt ("L32I2", 1);
		PlayerPrefs.SetInt ("L32I3", 0);
		PlayerPrefs.SetInt ("L32I4", 0);
		PlayerPrefs.SetInt ("L32I5", 0);
		PlayerPrefs.SetInt ("L32I6", 0);
	}

	public void Inflator3()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		InflatorArrows1.SetActive (true);
		InflatorArrows2.SetActive (true);
		InflatorArrows3.SetActive (true);
		InflatorArrows4.SetActive (true);
		CarInflatorAirR.SetActive (true);
		CarInflatorAirL.SetActive (true);
		Hand.SetActive (false);
		More.SetActive (true);
		InflatorPannel.SetActive (false);
		Inflator.SetActive (true);
		PlayerPrefs.SetInt ("L32I1", 0);
		PlayerPrefs.SetInt ("L32I2", 0);
		PlayerPrefs.SetInt ("L32I3", 1);
		PlayerPrefs.SetInt ("L32I4", 0);
		PlayerPrefs.SetInt ("L32I5", 0);
		PlayerPrefs.SetInt ("L32I6", 0);
	}

	public void Inflator4()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		InflatorArrows1.SetActive (true);
		InflatorArrows2.SetActive (true);
		InflatorArrows3.SetActive (true);
		InflatorArrows4.SetActive (true);
		CarInflatorAirR.SetActive (true);
		CarInflatorAirL.SetActive (true);
		Hand.SetActive (false);
		More.SetActive (true);
		InflatorPannel.SetActive (false);
		Inflator.SetActive (true);
		PlayerPrefs.SetInt ("L32I1", 0);
		PlayerPrefs.SetInt ("L32I2", 0);
		PlayerPrefs.SetInt ("L32I3", 0);
		PlayerPrefs.SetInt ("L32I4", 1);
		PlayerPrefs.SetInt ("L32I5", 0);
		PlayerPrefs.SetInt ("L32I6", 0);
	}

	public void Inflator5()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		InflatorArrows1.SetActive (true);
		InflatorArrows2.SetActive (true);
		InflatorArrows3.SetActive (true);
		InflatorArrows4.SetActive (true);
		CarInflatorAirR.SetActive (true);
		CarInflatorAirL.SetActive (true);
		Hand.SetActive (false);
		More.SetActive (true);
		InflatorPannel.SetActive (false);
		Inflator.SetActive (true);
		PlayerPrefs.SetInt ("L32I1", 0);
		PlayerPrefs.SetInt ("L32I2", 0);
		PlayerPrefs.SetInt ("L32I3", 0);
		PlayerPrefs.SetInt ("L32I4", 0);
		PlayerPrefs.SetInt ("L32I5", 1);
		PlayerPrefs.SetInt ("L32I6", 0);
	}

	public void Inflator6()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		InflatorArrows1.SetActive (true);
		InflatorArrows2.SetActive (true);
		InflatorArrows3.SetActive (true);
		InflatorArrows4.SetActive (true);
		CarInflatorAirR.SetActive (true);
		CarInflatorAirL.SetActive (true);
		Hand.SetActive (false);
		More.SetActive (true);
		InflatorPannel.SetActive (false);
		Inflator.SetActive (true);
		PlayerPrefs.SetInt ("L32I1", 0);
		PlayerPrefs.SetInt ("L32I2", 0);
		PlayerPrefs.SetInt ("L32I3", 0);
		PlayerPrefs.SetInt ("L32I4", 0);
		PlayerPrefs.SetInt ("L32I5", 0);
		PlayerPrefs.SetInt ("L32I6", 1);
	}

	/// <summary>
	/// Does the same visual steps and writes the same key values as Inflator1, so closing with the
	/// cross leaves selection 1 stored.
	/// </summary>
	public void Cross()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		InflatorArrows1.SetActive (true);
		InflatorArrows2.SetActive (true);
		InflatorArrows3.SetActive (true);
		InflatorArrows4.SetActive (true);
		CarInflatorAirR.SetActive (true);
		CarInflatorAirL.SetActive (true);
		Hand.SetActive (false);
		More.SetActive (true);
		InflatorPannel.SetActive (false);
		Inflator.SetActive (true);
		PlayerPrefs.SetInt ("L32I1", 1);
		PlayerPrefs.SetInt ("L32I2", 0);
		PlayerPrefs.SetInt ("L32I3", 0);
		PlayerPrefs.SetInt ("L32I4", 0);
		PlayerPrefs.SetInt ("L32I5", 0);
		PlayerPrefs.SetInt ("L32I6", 0);
	}
}
