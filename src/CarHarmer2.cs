/*
 * A second set of hammer-choice handlers. It uses keys prefixed with 2 (2H1 to 2H6), so its
 * selection is stored apart from CarHarmer's H1 to H6. Each of the seven public handlers plays the
 * click, shows Arrow, More and Harmmer, and hides Hand and the panel. Afterwards exactly one of
 * the six keys is 1, and Cross picks 2H1 like Harmmer1.
 */
using UnityEngine;

public class CarHarmer2 : MonoBehaviour 
{

	/// <summary>
	/// Played through PlayClipAtPoint, which needs no AudioSource on this object.
	/// </summary>
	public AudioClip Click;


	public GameObject Arrow;

	public GameObject Hand;
	public GameObject HarmmerPannel;
	public GameObject Harmmer;
	public GameObject More;



	/// <summary>
	/// Writes all six keys so that a previous pick is cleared; for example, Harmmer4 after Harmmer1
	/// ends with 2H4 = 1 and 2H1 = 0.
	/// </summary>
	public void Harmmer1()
	{
	AudioSource.PlayClipAtPoint (Click, transform.position);

			Arrow.SetActive (true);
			Hand.SetActive (false);
			More.SetActive (true);
			HarmmerPannel.SetActive (false);
			Harmmer.SetActive (true);
			PlayerPrefs.SetInt ("2H1", 1);
			PlayerPrefs.SetInt ("2H2", 0);
			PlayerPrefs.SetInt ("2H3", 0);
			PlayerPrefs.SetInt ("2H4", 0);
			PlayerPrefs.SetInt ("2H5", 0);
			PlayerPrefs.SetInt ("2H6", 0);

	}

	/// <summary>
	/// Same steps as Harmmer1, with 2H2 as the only flag set to 1.
	/// </summary>
	public void Harmmer2()
	{
	AudioSource.PlayClipAtPoint (Click, transform.position);

			Arrow.SetActive (true);
			Hand.SetActive (false);
			More.SetActive (true);
			HarmmerPannel.SetActive (false);
			Harmmer.SetActive (true);
			PlayerPrefs.SetInt ("2H2", 1);
			PlayerPrefs.SetInt ("2H1", 0);
			PlayerPrefs.SetInt ("2H3", 0);
			PlayerPrefs.SetInt ("2H4", 0);
			PlayerPrefs.SetInt ("2H5", 0);
			PlayerPrefs.SetInt ("2H6", 0);
	}

	/// <summary>
	/// Same steps as Harmmer1, with 2H3 as the only flag set to 1.
	/// </summary>
	public void Harmmer3()
	{
	AudioSource.PlayClipAtPoint (Click, transform.position);

			Arrow.SetActive (true);
			Hand.SetActive (false);
			More.SetActive (true);
			HarmmerPannel.SetActive (false);
			Harmmer.SetActive (true);
			PlayerPrefs.SetInt ("2H3", 1);
			PlayerPrefs.SetInt ("2H2", 0);
			PlayerPrefs.SetInt ("2H1", 0);
			PlayerPrefs.SetInt ("2H4", 0);
			PlayerPrefs.SetInt ("2H5", 0);
			PlayerPrefs.SetInt ("2H6", 0);
	}

	/// <summary>
	/// Same steps as Harmmer1, with 2H4 as the only flag set to 1.
	/// </summary>
	public void Harmmer4()
	{
	AudioSource.PlayClipAtPoint (Click, transform.position);

			Arrow.SetActive (true);
			Hand.SetActive (false);
			More.SetActive (true);
			HarmmerPannel.SetActive (false);
			Harmmer.SetActive (true);
			PlayerPrefs.SetInt ("2H4", 1);
			PlayerPrefs.SetInt ("2H2", 0);
			PlayerPrefs.SetInt ("2H3", 0);
			PlayerPrefs.SetInt ("2H1", 0);
			PlayerPrefs.SetInt ("2H5", 0);
			PlayerPrefs.SetInt ("2H6", 0);
	}

	/// <summary>
	/// Same steps as Harmmer1, with 2H5 as the only flag set to 1.
	/// </summary>
	public void Harmmer5()
	{
	AudioSource.PlayClipAtPoint (Click, transform.position);

			Arrow.SetActive (true);
			Hand.SetActive (false);
			More.SetActive (true);
			HarmmerPannel.SetActive (false);
			Harmmer.SetActive (true);
			PlayerPrefs.SetInt ("2H5", 1);
			PlayerPrefs.SetInt ("2H2", 0);
			PlayerPrefs.SetInt ("2H3", 0);
			PlayerPrefs.SetInt ("2H4", 0);
			PlayerPrefs.SetInt ("2H1", 0);
			PlayerPrefs.SetInt ("2H6", 0);
	}

	/// <summary>
	/// Same steps as Harmmer1, with 2H6 as the only flag set to 1.
	/// </summary>
	public void Harmmer6()
	{
	AudioSource.PlayClipAtPoint (Click, transform.position);

			Arrow.SetActive (true);
			Hand.SetActive (false);
			More.SetActive (true);
			HarmmerPannel.SetActive (false);
			Harmmer.SetActive (true);
			PlayerPrefs.SetInt ("2H6", 1);
			PlayerPrefs.SetInt ("2H2", 0);
			PlayerPrefs.SetInt ("2H3", 0);
			PlayerPrefs.SetInt ("2H4", 0);
			PlayerPrefs.SetInt ("2H5", 0);
			PlayerPrefs.SetInt ("2H1", 0);
	}

	/// <summary>
	/// Same effect as Harmmer1, so closing the panel leaves 2H1 selected.
	/// </summary>
	public void Cross()
	{
	AudioSource.PlayClipAtPoint (Click, transform.position);

			Arrow.SetActive (true);
			Hand.SetActive (false);
			More.SetActive (true);
			HarmmerPannel.SetActive (false);
			Harmmer.SetActive (true);
			PlayerPrefs.SetInt ("2H1", 1);
			PlayerPrefs.SetInt ("2H2", 0);
			PlayerPrefs.SetInt ("2H3", 0);
			PlayerPrefs.SetInt ("2H4", 0);
			PlayerPrefs.SetInt ("2H5", 0);
			PlayerPrefs.SetInt ("2H6", 0);
	}
}
