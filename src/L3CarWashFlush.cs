/*
 * Handles the flush choice buttons. Every handler plays the click clip at this object's position,
 * hides Hand and FlashPannel, and shows More, FlashTimer and Flash. It then writes the six
 * PlayerPrefs keys L3F1 to L3F6 so that only the chosen key holds 1. L3CarWashFlushPlayerPref
 * reads those keys every frame and shows the matching flush object, so the selection travels
 * through PlayerPrefs rather than through a field.
 */
using UnityEngine;
using UnityEngine.UI;
public class L3CarWashFlush : MonoBehaviour 
{
	public AudioClip Click;


	/// <summary>
	/// Each handler switches Hand and FlashPannel off and switches More, FlashTimer and Flash on;
	/// none of them is switched back here.
	/// </summary>
	public GameObject Hand,FlashPannel,FlashTimer,Flash,More;

	public void Flush1()
	{
		AudioSource.PlayClipAtPoint(Click, transform.position);
		Hand.SetActive (false);
		More.SetActive (true);
		FlashPannel.SetActive (false);
		FlashTimer.SetActive (true);
		Flash.SetActive (true);

		// All six keys are written, not only the chosen one, because the reader tests them in
		// order starting at L3F1. A stale 1 left on a lower-numbered key would win over the new
		// choice.
		PlayerPrefs.SetInt ("L3F1", 1);
		PlayerPrefs.SetInt ("L3F2", 0);
		PlayerPrefs.SetInt ("L3F3", 0);
		PlayerPrefs.SetInt ("L3F4", 0);
		PlayerPrefs.SetInt ("L3F5", 0);
		PlayerPrefs.SetInt ("L3F6", 0);
	}
	/// <summary>
	/// Same steps as Flush1 with the 1 moved to L3F2; Flush3 to Flush6 follow the same pattern for
	/// keys 3 to 6.
	/// </summary>
	public void Flush2()
	{
		AudioSource.PlayClipAtPoint(Click, transform.position);
		Hand.SetActive (false);
		More.SetActive (true);
		FlashPannel.SetActive (false);
		FlashTimer.SetActive (true);
		Flash.SetActive (true);

		PlayerPrefs.SetInt ("L3F1", 0);
		PlayerPrefs.SetInt ("L3F2", 1);
		PlayerPrefs.SetInt ("L3F3", 0);
		PlayerPrefs.SetInt ("L3F4", 0);
		PlayerPrefs.SetInt ("L3F5", 0);
		PlayerPrefs.SetInt ("L3F6", 0);
	}
	public void Flush3()
	{
		AudioSource.PlayClipAtPoint(Click, transform.position);
		Hand.SetActive (false);
		More.SetActive (true);
		FlashPannel.SetActive (false);
		FlashTimer.SetActive (true);
		Flash.SetActive (true);

		PlayerPrefs.SetInt ("L3F1", 0);
		PlayerPrefs.SetInt ("L3F2", 0);
		PlayerPrefs.SetInt ("L3F3", 1);
		PlayerPrefs.SetInt ("L3F4", 0);
		PlayerPrefs.SetInt ("L3F5", 0);
		PlayerPrefs.SetInt ("L3F6", 0);
	}
	public void Flush4()
	{
		AudioSource.PlayClipAtPoint(Click, transform.position);
		Hand.SetActive (false);
		More.SetActive (true);
		FlashPannel.SetActive (false);
		FlashTimer.SetActive (true);
		Flash.SetActive (true);

		PlayerPrefs.SetInt ("L3F1", 0);
		PlayerPrefs.SetInt ("L3F2", 0);
		PlayerPrefs.SetInt ("L3F3", 0);
		PlayerPrefs.SetInt ("L3F4", 1);
		PlayerPrefs.SetInt ("L3F5", 0);
		PlayerPrefs.SetInt ("L3F6", 0);
	}
	public void Flush5()
	{
		AudioSource.PlayClipAtPoint(Click, transform.position);
		Hand.SetActive (false);
		More.SetActive (true);
		FlashPannel.SetActive (false);
		FlashTimer.SetActive (true);
		Flash.SetActive (true);

		PlayerPrefs.SetInt ("L3F1", 0);
		PlayerPrefs.SetInt ("L3F2", 0);
		PlayerPrefs.SetInt ("L3F3", 0);
		PlayerPrefs.SetInt ("L3F4", 0);
		PlayerPrefs.SetInt ("L3F5", 1);
		PlayerPrefs.SetInt ("L3F6", 0);
	}
	public void Flush6()
	{
		AudioSource.PlayClipAtPoint(Click, transform.position);
		Hand.SetActive (false);
		More.SetActive (true);
		FlashPannel.SetActive (false);
		FlashTimer.SetActive (true);
		Flash.SetActive (true);

		PlayerPrefs.SetInt ("L3F1", 0);
		PlayerPrefs.SetInt ("L3F2", 0);
		PlayerPrefs.SetInt ("L3F3", 0);
		PlayerPrefs.SetInt ("L3F4", 0);
		PlayerPrefs.SetInt ("L3F5", 0);
		PlayerPrefs.SetInt ("L3F6", 1);
	}

	/// <summary>
	/// Dismissing the panel applies exactly the Flush1 state, so after Cross the first flush is the
	/// one that is shown.
	/// </summary>
	public void Cross()
	{
		AudioSource.PlayClipAtPoint(Click, transform.position);
		Hand.SetActive (false);
		More.SetActive (true);
		FlashPannel.SetActive (false);
		FlashTimer.SetActive (true);
		Flash.SetActive (true);
		PlayerPrefs.SetInt ("L3F1", 1);
		PlayerPrefs.SetInt ("L3F2", 0);
		PlayerPrefs.SetInt ("L3F3", 0);
		PlayerPrefs.SetInt ("L3F4", 0);
		PlayerPrefs.SetInt ("L3F5", 0);
		PlayerPrefs.SetInt ("L3F6", 0);

	}
}
