/*
 * Works the same way as the L2W picker, for a second welding gun. Each handler plays Click, shows
 * More and Welding, hides WeldingGunPannel, and writes a one-hot choice into L22W1 to L22W6. It
 * uses its own key prefix, so a choice made here leaves the L2W keys untouched, and the reverse.
 * Cross resets the choice to variant 1.
 */
using UnityEngine;

public class L2WeldingGun2 : MonoBehaviour
{

	public AudioClip Click;
	public GameObject WeldingGunPannel;
	public GameObject Welding;
	public GameObject More;
	/// <summary>
	/// Each WeldingN method sets key L22WN to 1 and the other five to 0. The six methods differ
	/// only in which key gets the 1.
	/// </summary>
	public void Welding1()
	{
		AudioSource.PlayClipAtPoint(Click,transform.position);
		More.SetActive (true);
		WeldingGunPannel.SetActive (false);
		Welding.SetActive (true);

		// Every key is written, including the zeros, so at most one key is 1 even when an earlier
		// pick set a different one. For example, after Welding6 then Welding2, only L22W2 is 1.
		PlayerPrefs.SetInt ("L22W1",1);
		PlayerPrefs.SetInt ("L22W2",0);
		PlayerPrefs.SetInt ("L22W3",0);
		PlayerPrefs.SetInt ("L22W4",0);
		PlayerPrefs.SetInt ("L22W5",0);
		PlayerPrefs.SetInt ("L22W6",0);
	}
	public void Welding2()
	{
		AudioSource.PlayClipAtPoint(Click,transform.position);
		More.SetActive (true);
		WeldingGunPannel.SetActive (false);
		Welding.SetActive (true);

		PlayerPrefs.SetInt ("L22W1",0);
		PlayerPrefs.SetInt ("L22W2",1);
		PlayerPrefs.SetInt ("L22W3",0);
		PlayerPrefs.SetInt ("L22W4",0);
		PlayerPrefs.SetInt ("L22W5",0);
		PlayerPrefs.SetInt ("L22W6",0);
	}
	public void Welding3()
	{
		AudioSource.PlayClipAtPoint(Click,transform.position);
		More.SetActive (true);
		WeldingGunPannel.SetActive (false);
		Welding.SetActive (true);

		PlayerPrefs.SetInt ("L22W1",0);
		PlayerPrefs.SetInt ("L22W2",0);
		PlayerPrefs.SetInt ("L22W3",1);
		PlayerPrefs.SetInt ("L22W4",0);
		PlayerPrefs.SetInt ("L22W5",0);
		PlayerPrefs.SetInt ("L22W6",0);
	}
	public void Welding4()
	{
		AudioSource.PlayClipAtPoint(Click,transform.position);
		More.SetActive (true);
		WeldingGunPannel.SetActive (false);
		Welding.SetActive (true);

		PlayerPrefs.SetInt ("L22W1",0);
		PlayerPrefs.SetInt ("L22W2",0);
		PlayerPrefs.SetInt ("L22W3",0);
		PlayerPrefs.SetInt ("L22W4",1);
		PlayerPrefs.SetInt ("L22W5",0);
		PlayerPrefs.SetInt ("L22W6",0);
	}
	public void Welding5()
	{
		AudioSource.PlayClipAtPoint(Click,transform.position);
		More.SetActive (true);
		WeldingGunPannel.SetActive (false);
		Welding.SetActive (true);

		PlayerPrefs.SetInt ("L22W1",0);
		PlayerPrefs.SetInt ("L22W2",0);
		PlayerPrefs.SetInt ("L22W3",0);
		PlayerPrefs.SetInt ("L22W4",0);
		PlayerPrefs.SetInt ("L22W5",1);
		PlayerPrefs.SetInt ("L22W6",0);
	}
	public void Welding6()
	{
		AudioSource.PlayClipAtPoint(Click,transform.position);
		More.SetActive (true);
		WeldingGunPannel.SetActive (false);
		Welding.SetActive (true);

		PlayerPrefs.SetInt ("L22W1",0);
		PlayerPrefs.SetInt ("L22W2",0);
		PlayerPrefs.SetInt ("L22W3",0);
		PlayerPrefs.SetInt ("L22W4",0);
		PlayerPrefs.SetInt ("L22W5",0);
		PlayerPrefs.SetInt ("L22W6",1);
	}
	/// <summary>
	/// Same effect as Welding1: dismissing the panel selects the first variant instead of keeping
	/// the stored one.
	/// </summary>
	public void Cross()
	{
		AudioSource.PlayClipAtPoint(Click,transform.position);
		More.SetActive (true);
		WeldingGunPannel.SetActive (false);
		Welding.SetActive (true);

		PlayerPrefs.SetInt ("L22W1",1);
		PlayerPrefs.SetInt ("L22W2",0);
		PlayerPrefs.SetInt ("L22W3",0);
		PlayerPrefs.SetInt ("L22W4",0);
		PlayerPrefs.SetInt ("L22W5",0);
		PlayerPrefs.SetInt ("L22W6",0);
	}
}
