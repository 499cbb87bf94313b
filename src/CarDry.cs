/*
 * Button handlers for a drying step. Each of the seven public methods plays the click sound, swaps
 * the four wet overlays for their dry versions, hides the hand and the selection panel, and shows
 * the timer, the More button and the Dry object. Each then writes a one-hot selection to the
 * PlayerPrefs keys D1 to D6. CarDryPlayerPref reads those keys every frame and shows the matching
 * dry object, so the key set to 1 here decides which one appears.
 */
using UnityEngine;

public class CarDry : MonoBehaviour 
{

	/// <summary>
	/// Clip played at this object's position on each press; PlayClipAtPoint creates its own
	/// temporary source, so this object needs no AudioSource.
	/// </summary>
	public AudioClip Click;

	public GameObject Hand;
	/// <summary>
	/// Paired wet/dry objects for four areas; every handler turns each wet one off and its dry
	/// partner on.
	/// </summary>
	public GameObject water2Clean1;
	public GameObject water2CleanDry1;
	public GameObject water2Clean2;
	public GameObject water2CleanDry2;
	public GameObject water2Clean3;
	public GameObject water2CleanDry3;
	public GameObject water2Clean4;
	public GameObject water2CleanDry4;

	/// <summary>
	/// Panel holding the selection buttons, hidden once a choice is made.
	/// </summary>
	public GameObject DryPannel;
	public GameObject DryTimer;
	public GameObject Dry;
	public GameObject More;


	/// <summary>
	/// Selects option 1. All six keys are written, not just D1, so that exactly one flag is 1
	/// afterwards. CarDryPlayerPref's if/else chain takes the first key equal to 1, so this is what
	/// lets a later pick replace an earlier one.
	/// </summary>
	public void Dry1()
	{
	AudioSource.PlayClipAtPoint (Click, transform.position);

	Hand.SetActive (false);
	water2Clean1.SetActive (false);
	water2CleanDry1.SetActive (true);
	water2Clean2.SetActive (false);
	water2CleanDry2.SetActive (true);
	water2Clean3.SetActive (false);
	water2CleanDry3.SetActive (true);

	water2Clean4.SetActive (false);
	water2CleanDry4.SetActive (true);

	// Shows the timer and More button that follow a choice.
	DryTimer.SetActive (true);
	More.SetActive (true);
			DryPannel.SetActive (false);
			Dry.SetActive (true);
			PlayerPrefs.SetInt ("D1", 1);
			PlayerPrefs.SetInt ("D2", 0);
			PlayerPrefs.SetInt ("D3", 0);
			PlayerPrefs.SetInt ("D4", 0);
			PlayerPrefs.SetInt ("D5", 0);
			PlayerPrefs.SetInt ("D6", 0);
	}

	/// <summary>
	/// Same steps as Dry1, with D2 as the only flag set to 1.
	/// </summary>
	public void Dry2()
	{
	AudioSource.PlayClipAtPoint (Click, transform.position);

	Hand.SetActive (false);
	water2Clean1.SetActive (false);
	water2CleanDry1.SetActive (true);
	water2Clean2.SetActive (false);
	water2CleanDry2.SetActive (true);
	water2Clean3.SetActive (false);
	water2CleanDry3.SetActive (true);

	water2Clean4.SetActive (false);
	water2CleanDry4.SetActive (true);

	DryTimer.SetActive (true);
	More.SetActive (true);
			DryPannel.SetActive (false);
			Dry.SetActive (true);
			PlayerPrefs.SetInt ("D2", 1);
			PlayerPrefs.SetInt ("D1", 0);
			PlayerPrefs.SetInt ("D3", 0);
			PlayerPrefs.SetInt ("D4", 0);
			PlayerPrefs.SetInt ("D5", 0);
			PlayerPrefs.SetInt ("D6", 0);
	}

	/// <summary>
	/// Same steps as Dry1, with D3 as the only flag set to 1.
	/// </summary>
	public void Dry3()
	{
	AudioSource.PlayClipAtPoint (Click, transform.position);

	Hand.SetActive (false);
	water2Clean1.SetActive (false);
	water2CleanDry1.SetActive (true);
	water2Clean2.SetActive (false);
	water2CleanDry2.SetActive (true);
	water2Clean3.SetActive (false);
	water2CleanDry3.SetActive (true);

	water2Clean4.SetActive (false);
	water2CleanDry4.SetActive (true);

	DryTimer.SetActive (true);
	More.SetActive (true);
			DryPannel.SetActive (false);
			Dry.SetActive (true);
			// Example: if Dry1 then Dry3 is pressed, D1 goes back to 0 only because of the reset
			// below. If D1 stayed at 1, CarDryPlayerPref would check D1 first and keep showing
			// option 1.
			PlayerPrefs.SetInt ("D3", 1);
			PlayerPrefs.SetInt ("D2", 0);
			PlayerPrefs.SetInt ("D1", 0);
			PlayerPrefs.SetInt ("D4", 0);
			PlayerPrefs.SetInt ("D5", 0);
			PlayerPrefs.SetInt ("D6", 0);
	}

	/// <summary>
	/// Same steps as Dry1, with D4 as the only flag set to 1.
	/// </summary>
	public void Dry4()
	{
	AudioSource.PlayClipAtPoint (Click, transform.position);

	Hand.SetActive (false);
	water2Clean1.SetActive (false);
	water2CleanDry1.SetActive (true);
	water2Clean2.SetActive (false);
	water2CleanDry2.SetActive (true);
	water2Clean3.SetActive (false);
	water2CleanDry3.SetActive (true);

	water2Clean4.SetActive (false);
	water2CleanDry4.SetActive (true);

	DryTimer.SetActive (true);
	More.SetActive (true);
			DryPannel.SetActive (false);
			Dry.SetActive (true);
			PlayerPrefs.SetInt ("D4", 1);
			PlayerPrefs.SetInt ("D2", 0);
			PlayerPrefs.SetInt ("D3", 0);
			PlayerPrefs.SetInt ("D1", 0);
			PlayerPrefs.SetInt ("D5", 0);
			PlayerPrefs.SetInt ("D6", 0);
	}

	/// <summary>
	/// Same steps as Dry1, with D5 as the only flag set to 1.
	/// </summary>
	public void Dry5()
	{
	AudioSource.PlayClipAtPoint (Click, transform.position);

	Hand.SetActive (false);
	water2Clean1.SetActive (false);
	water2CleanDry1.SetActive (true);
	water2Clean2.SetActive (false);
	water2CleanDry2.SetActive (true);
	water2Clean3.SetActive (false);
	water2CleanDry3.SetActive (true);

	water2Clean4.SetActive (false);
	water2CleanDry4.SetActive (true);

	DryTimer.SetActive (true);
	More.SetActive (true);
			DryPannel.SetActive (false);
			Dry.SetActive (true);
			PlayerPrefs.SetInt ("D5", 1);
			PlayerPrefs.SetInt ("D2", 0);
			PlayerPrefs.SetInt ("D3", 0);
			PlayerPrefs.SetInt ("D4", 0);
			PlayerPrefs.SetInt ("D1", 0);
			PlayerPrefs.SetInt ("D6", 0);
	}

	/// <summary>
	/// Same steps as Dry1, with D6 as the only flag set to 1.
	/// </summary>
	public void Dry6()
	{
	AudioSource.PlayClipAtPoint (Click, transform.position);

	Hand.SetActive (false);
	water2Clean1.SetActive (false);
	water2CleanDry1.SetActive (true);
	water2Clean2.SetActive (false);
	water2CleanDry2.SetActive (true);
	water2Clean3.SetActive (false);
	water2CleanDry3.SetActive (true);

	water2Clean4.SetActive (false);
	water2CleanDry4.SetActive (true);

	DryTimer.SetActive (true);
	More.SetActive (true);
	DryPannel.SetActive (false);
		Dry.SetActive (true);
	PlayerPrefs.SetInt ("D6", 1);
	PlayerPrefs.SetInt ("D2", 0);
	PlayerPrefs.SetInt ("D3", 0);
	PlayerPrefs.SetInt ("D4", 0);
	PlayerPrefs.SetInt ("D5", 0);
	PlayerPrefs.SetInt ("D1", 0);
	}

	/// <summary>
	/// Closing the panel has exactly the effect of Dry1, so option 1 becomes the choice.
	/// </summary>
	public void Cross()
	{
	AudioSource.PlayClipAtPoint (Click, transform.position);

	Hand.SetActive (false);
	water2Clean1.SetActive (false);
	water2CleanDry1.SetActive (true);
	water2Clean2.SetActive (false);
	water2CleanDry2.SetActive (true);
	water2Clean3.SetActive (false);
	water2CleanDry3.SetActive (true);

	water2Clean4.SetActive (false);
	water2CleanDry4.SetActive (true);

	DryTimer.SetActive (true);
	More.SetActive (true);
			DryPannel.SetActive (false);
			Dry.SetActive (true);
			PlayerPrefs.SetInt ("D1", 1);
			PlayerPrefs.SetInt ("D2", 0);
			PlayerPrefs.SetInt ("D3", 0);
			PlayerPrefs.SetInt ("D4", 0);
			PlayerPrefs.SetInt ("D5", 0);
			PlayerPrefs.SetInt ("D6", 0);
	}


}
