/*
 * Button handlers for choosing a hammer. Start disables the AudioSource on all eight inflator
 * sound objects and hides Right and Left. Each of the seven public handlers plays the click, shows
 * HarmmerDummy, More and Harmmer, and hides Hand and the panel. It then writes a one-hot selection
 * to PlayerPrefs keys H1 to H6, with Cross choosing H1 like Harmmer1. Start does not touch those
 * keys, so a saved choice stays until a handler overwrites it.
 */
using UnityEngine;

public class CarHarmer : MonoBehaviour 
{

	public AudioClip Click;


	public GameObject Right;
	public GameObject Left;

	/// <summary>
	/// Sound objects for four R/L pairs; each needs an AudioSource component, or the GetComponent
	/// call in Start returns null and throws.
	/// </summary>
	public GameObject InfalatorSoundR1;
	public GameObject InfalatorSoundL1;

	public GameObject InfalatorSoundR2;
	public GameObject InfalatorSoundL2;

	public GameObject InfalatorSoundR3;
	public GameObject InfalatorSoundL3;

	public GameObject InfalatorSoundR4;
	public GameObject InfalatorSoundL4;




	public GameObject Hand;
	public GameObject HarmmerPannel;
	public GameObject Harmmer;
	public GameObject HarmmerDummy;
public GameObject More;



void Start()
{

// Only the component is disabled, so the objects stay active but silent; nothing in this class
// enables these sources again.
InfalatorSoundR1.GetComponent<AudioSource> ().enabled = false;
InfalatorSoundL1.GetComponent<AudioSource> ().enabled = false;

InfalatorSoundR2.GetComponent<AudioSource> ().enabled = false;
InfalatorSoundL2.GetComponent<AudioSource> ().enabled = false;

InfalatorSoundR3.GetComponent<AudioSource> ().enabled = false;
InfalatorSoundL3.GetComponent<AudioSource> ().enabled = false;

InfalatorSoundR4.GetComponent<AudioSource> ().enabled = false;
InfalatorSoundL4.GetComponent<AudioSource> ().enabled = false;




		Right.SetActive (false);
		Left.SetActive (false);

}



/// <summary>
/// Writes all six keys so that any earlier pick is cleared. Afterwards exactly one of H1 to H6 is
/// 1; for example, Harmmer3 after Harmmer1 leaves H3 = 1 and H1 = 0.
/// </summary>
public void Harmmer1()
{
AudioSource.PlayClipAtPoint (Click, transform.position);

		HarmmerDummy.SetActive (true);
		Hand.SetActive (false);
		More.SetActive (true);
		HarmmerPannel.SetActive (false);
		Harmmer.SetActive (true);
		PlayerPrefs.SetInt ("H1", 1);
		PlayerPrefs.SetInt ("H2", 0);
		PlayerPrefs.SetInt ("H3", 0);
		PlayerPrefs.SetInt ("H4", 0);
		PlayerPrefs.SetInt ("H5", 0);
		PlayerPrefs.SetInt ("H6", 0);

}

/// <summary>
/// Same steps as Harmmer1, with H2 as the only flag set to 1.
/// </summary>
public void Harmmer2()
{
AudioSource.PlayClipAtPoint (Click, transform.position);

		HarmmerDummy.SetActive (true);
		Hand.SetActive (false);
		More.SetActive (true);
		HarmmerPannel.SetActive (false);
		Harmmer.SetActive (true);
		PlayerPrefs.SetInt ("H2", 1);
		PlayerPrefs.SetInt ("H1", 0);
		PlayerPrefs.SetInt ("H3", 0);
		PlayerPrefs.SetInt ("H4", 0);
		PlayerPrefs.SetInt ("H5", 0);
		PlayerPrefs.SetInt ("H6", 0);

}

/// <summary>
/// Same steps as Harmmer1, with H3 as the only flag set to 1.
/// </summary>
public void Harmmer3()
{
AudioSource.PlayClipAtPoint (Click, transform.position);

		HarmmerDummy.SetActive (true);
		Hand.SetActive (false);
		More.SetActive (true);
		HarmmerPannel.SetActive (false);
		Harmmer.SetActive (true);
		PlayerPrefs.SetInt ("H3", 1);
		PlayerPrefs.SetInt ("H2", 0);
		PlayerPrefs.SetInt ("H1", 0);
		PlayerPrefs.SetInt ("H4", 0);
		PlayerPrefs.SetInt ("H5", 0);
		PlayerPrefs.SetInt ("H6", 0);

}

/// <summary>
/// Same steps as Harmmer1, with H4 as the only flag set to 1.
/// </summary>
public void Harmmer4()
{
AudioSource.PlayClipAtPoint (Click, transform.position);

		HarmmerDummy.SetActive (true);
		Hand.SetActive (false);
		More.SetActive (true);
		HarmmerPannel.SetActive (false);
		Harmmer.SetActive (true);
		PlayerPrefs.SetInt ("H4", 1);
		PlayerPrefs.SetInt ("H2", 0);
		PlayerPrefs.SetInt ("H3", 0);
		PlayerPrefs.SetInt ("H1", 0);
		PlayerPrefs.SetInt ("H5", 0);
		PlayerPrefs.SetInt ("H6", 0);

}

/// <summary>
/// Same steps as Harmmer1, with H5 as the only flag set to 1.
/// </summary>
public void Harmmer5()
{
AudioSource.PlayClipAtPoint (Click, transform.position);

		HarmmerDummy.SetActive (true);
		Hand.SetActive (false);
		More.SetActive (true);
		HarmmerPannel.SetActive (false);
		Harmmer.SetActive (true);
		PlayerPrefs.SetInt ("H5", 1);
		PlayerPrefs.SetInt ("H2", 0);
		PlayerPrefs.SetInt ("H3", 0);
		PlayerPrefs.SetInt ("H4", 0);
		PlayerPrefs.SetInt ("H1", 0);
		PlayerPrefs.SetInt ("H6", 0);

}

/// <summary>
/// Same steps as Harmmer1, with H6 as the only flag set to 1.
/// </summary>
public void Harmmer6()
{
AudioSource.PlayClipAtPoint (Click, transform.position);

		HarmmerDummy.SetActive (true);
		Hand.SetActive (false);
		HarmmerPannel.SetActive (false);
		More.SetActive (true);
		Harmmer.SetActive (true);
		PlayerPrefs.SetInt ("H6", 1);
		PlayerPrefs.SetInt ("H2", 0);
		PlayerPrefs.SetInt ("H3", 0);
		PlayerPrefs.SetInt ("H4", 0);
		PlayerPrefs.SetInt ("H5", 0);
		PlayerPrefs.SetInt ("H1", 0);

}

/// <summary>
/// Closing the panel has the same result as Harmmer1, so H1 becomes the selection.
/// </summary>
public void Cross()
{
AudioSource.PlayClipAtPoint (Click, transform.position);

		HarmmerDummy.SetActive (true);
		Hand.SetActive (false);
		More.SetActive (true);
		HarmmerPannel.SetActive (false);
		Harmmer.SetActive (true);
		PlayerPrefs.SetInt ("H1", 1);
		PlayerPrefs.SetInt ("H2", 0);
		PlayerPrefs.SetInt ("H3", 0);
		PlayerPrefs.SetInt ("H4", 0);
		PlayerPrefs.SetInt ("H5", 0);
		PlayerPrefs.SetInt ("H6", 0);

}
}
