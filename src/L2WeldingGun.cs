/*
 * Handles the buttons of a six-way welding-gun picker. Each handler plays the Click sound at this
 * object's position, shows More and Welding, and hides WeldingGunPannel. It then writes
 * PlayerPrefs keys L2W1 to L2W6 so that exactly one of them is 1. Cross gives the same result as
 * Welding1.
 */
using UnityEngine;

/// <summary>
/// The handlers are public and take no parameters, so they can be bound as UI button callbacks.
/// Each one uses Click and all three GameObject fields, so every field must be assigned.
/// </summary>
public class L2WeldingGun : MonoBehaviour
{

	public AudioClip Click;
	public GameObject WeldingGunPannel;
	public GameObject Welding;
	public GameObject More;
	public void Welding1()
	{
		AudioSource.PlayClipAtPoint(Click,transform.position);
		More.SetActive (true);
		WeldingGunPannel.SetActive (false);
		Welding.SetActive (true);

		// All six keys are written, not only the chosen one, so any earlier pick is cleared. For
		// example, Welding3 then Welding1 leaves L2W1 = 1 and L2W3 = 0.
		PlayerPrefs.SetInt ("L2W1",1);
		PlayerPrefs.SetInt ("L2W2",0);
		PlayerPrefs.SetInt ("L2W3",0);
		PlayerPrefs.SetInt ("L2W4",0);
		PlayerPrefs.SetInt ("L2W5",0);
		PlayerPrefs.SetInt ("L2W6",0);
	}
	public void Welding2()
	{
		AudioSource.PlayClipAtPoint(Click,transform.position);
		More.SetActive (true);
		WeldingGunPannel.SetActive (false);
		Welding.SetActive (true);

		PlayerPrefs.SetInt ("L2W1",0);
		PlayerPrefs.SetInt ("L2W2",1);
		PlayerPrefs.SetInt ("L2W3",0);
		PlayerPrefs.SetInt ("L2W4",0);
		PlayerPrefs.SetInt ("L2W5",0);
		PlayerPrefs.SetInt ("L2W6",0);
	}
	public void Welding3()
	{
		AudioSource.PlayClipAtPoint(Click,transform.position);
		More.SetActive (true);
		WeldingGunPannel.SetActive (false);
		Welding.SetActive (true);

		PlayerPrefs.SetInt ("L2W1",0);
		PlayerPrefs.SetInt ("L2W2",0);
		PlayerPrefs.SetInt ("L2W3",1);
		PlayerPrefs.SetInt ("L2W4",0);
		PlayerPrefs.SetInt ("L2W5",0);
		PlayerPrefs.SetInt ("L2W6",0);
	}
	public void Welding4()
	{
		AudioSource.PlayClipAtPoint(Click,transform.position);
		More.SetActive (true);
		WeldingGunPannel.SetActive (false);
		Welding.SetActive (true);

		PlayerPrefs.SetInt ("L2W1",0);
		PlayerPrefs.SetInt ("L2W2",0);
		PlayerPrefs.SetInt ("L2W3",0);
		PlayerPrefs.SetInt ("L2W4",1);
		PlayerPrefs.SetInt ("L2W5",0);
		PlayerPrefs.SetInt ("L2W6",0);
	}
	public void Welding5()
	{
		AudioSource.PlayClipAtPoint(Click,transform.position);
		More.SetActive (true);
		WeldingGunPannel.SetActive (false);
		Welding.SetActive (true);

		PlayerPrefs.SetInt ("L2W1",0);
		PlayerPrefs.SetInt ("L2W2",0);
		PlayerPrefs.SetInt ("L2W3",0);
		PlayerPrefs.SetInt ("L2W4",0);
		PlayerPrefs.SetInt ("L2W5",1);
		PlayerPrefs.SetInt ("L2W6",0);
	}
	public void Welding6()
	{
		AudioSource.PlayClipAtPoint(Click,transform.position);
		More.SetActive (true);
		WeldingGunPannel.SetActive (false);
		Welding.SetActive (true);

		PlayerPrefs.SetInt ("L2W1",0);
		PlayerPrefs.SetInt ("L2W2",0);
		PlayerPrefs.SetInt ("L2W3",0);
		PlayerPrefs.SetInt ("L2W4",0);
		PlayerPrefs.SetInt ("L2W5",0);
		PlayerPrefs.SetInt ("L2W6",1);
	}
	/// <summary>
	/// Closing the picker does not keep the stored choice; it resets the selection to variant 1,
	/// exactly as Welding1 does.
	/// </summary>
	public void Cross()
	{
		AudioSource.PlayClipAtPoint(Click,transform.position);
		More.SetActive (true);
		WeldingGunPannel.SetActive (false);
		Welding.SetActive (true);

		PlayerPrefs.SetInt ("L2W1",1);
		PlayerPrefs.SetInt ("L2W2",0);
		PlayerPrefs.SetInt ("L2W3",0);
		PlayerPrefs.SetInt ("L2W4",0);
		PlayerPrefs.SetInt ("L2W5",0);
		PlayerPrefs.SetInt ("L2W6",0);
	}
}
