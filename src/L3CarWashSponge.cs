/*
 * Handles the sponge choice buttons. Start hides Flush and FlushPannel, so the flush step is not
 * visible when the scene begins. Every handler plays the click, hides Hand and SpongePannel, and
 * shows More, Sponge and the four bubble objects. It then writes L3S1 to L3S6 so that only the
 * chosen key holds 1. Cross applies the same state as Sponge1.
 */
using UnityEngine;

public class L3CarWashSponge : MonoBehaviour 
{
	public AudioClip Click;

	/// <summary>
	/// Each handler switches Bubble1 to Bubble4 on together; nothing in this class switches them
	/// off again.
	/// </summary>
	public GameObject Hand,SpongePannel,Bubble1,Bubble2,Bubble3,Bubble4,Sponge,More,Flush,FlushPannel;

	/// <summary>
	/// Runs once when the component starts; no method in this class enables Flush or FlushPannel
	/// again.
	/// </summary>
	void Start()
	{
		Flush.SetActive (false);
		FlushPannel.SetActive (false);
	}

	/// <summary>
	/// The Sponge handlers differ only in which L3S key receives the 1. All six keys are rewritten
	/// on every call, so an earlier choice never leaves a second key at 1.
	/// </summary>
	public void Sponge1()
	{
		AudioSource.PlayClipAtPoint(Click, transform.position);
		Hand.SetActive (false);
		More.SetActive (true);
		SpongePannel.SetActive (false);
		Sponge.SetActive (true);
		Bubble1.SetActive (true);
		Bubble2.SetActive (true);
		Bubble3.SetActive (true);
		Bubble4.SetActive (true);
		// PlayerPrefs keeps these values after the scene or app closes, so the last sponge choice
		// is still stored on the next run.
		PlayerPrefs.SetInt ("L3S1", 1);
		PlayerPrefs.SetInt ("L3S2", 0);
		PlayerPrefs.SetInt ("L3S3", 0);
		PlayerPrefs.SetInt ("L3S4", 0);
		PlayerPrefs.SetInt ("L3S5", 0);
		PlayerPrefs.SetInt ("L3S6", 0);
	}
	public void Sponge2()
	{
		AudioSource.PlayClipAtPoint(Click, transform.position);
		Hand.SetActive (false);
		More.SetActive (true);
		SpongePannel.SetActive (false);
		Sponge.SetActive (true);
		Bubble1.SetActive (true);
		Bubble2.SetActive (true);
		Bubble3.SetActive (true);
		Bubble4.SetActive (true);
		PlayerPrefs.SetInt ("L3S1", 0);
		PlayerPrefs.SetInt ("L3S2", 1);
		PlayerPrefs.SetInt ("L3S3", 0);
		PlayerPrefs.SetInt ("L3S4", 0);
		PlayerPrefs.SetInt ("L3S5", 0);
		PlayerPrefs.SetInt ("L3S6", 0);
	}
	public void Sponge3()
	{
		AudioSource.PlayClipAtPoint(Click, transform.position);
		Hand.SetActive (false);
		More.SetActive (true);
		SpongePannel.SetActive (false);
		Sponge.SetActive (true);
		Bubble1.SetActive (true);
		Bubble2.SetActive (true);
		Bubble3.SetActive (true);
		Bubble4.SetActive (true);
		PlayerPrefs.SetInt ("L3S1", 0);
		PlayerPrefs.SetInt ("L3S2", 0);
		PlayerPrefs.SetInt ("L3S3", 1);
		PlayerPrefs.SetInt ("L3S4", 0);
		PlayerPrefs.SetInt ("L3S5", 0);
		PlayerPrefs.SetInt ("L3S6", 0);
	}
	public void Sponge4()
	{
		AudioSource.PlayClipAtPoint(Click, transform.position);
		Hand.SetActive (false);
		More.SetActive (true);
		SpongePannel.SetActive (false);
		Sponge.SetActive (true);
		Bubble1.SetActive (true);
		Bubble2.SetActive (true);
		Bubble3.SetActive (true);
		Bubble4.SetActive (true);
		PlayerPrefs.SetInt ("L3S1", 0);
		PlayerPrefs.SetInt ("L3S2", 0);
		PlayerPrefs.SetInt ("L3S3", 0);
		PlayerPrefs.SetInt ("L3S4", 1);
		PlayerPrefs.SetInt ("L3S5", 0);
		PlayerPrefs.SetInt ("L3S6", 0);
	}
	public void Sponge5()
	{
		AudioSource.PlayClipAtPoint(Click, transform.position);
		Hand.SetActive (false);
		More.SetActive (true);
		SpongePannel.SetActive (false);
		Sponge.SetActive (true);
		Bubble1.SetActive (true);
		Bubble2.SetActive (true);
		Bubble3.SetActive (true);
		Bubble4.SetActive (true);
		PlayerPrefs.SetInt ("L3S1", 0);
		PlayerPrefs.SetInt ("L3S2", 0);
		PlayerPrefs.SetInt ("L3S3", 0);
		PlayerPrefs.SetInt ("L3S4", 0);
		PlayerPrefs.SetInt ("L3S5", 1);
		PlayerPrefs.SetInt ("L3S6", 0);

	}
	public void Sponge6()
	{
		AudioSource.PlayClipAtPoint(Click, transform.position);
		Hand.SetActive (false);
		More.SetActive (true);
		SpongePannel.SetActive (false);
		Sponge.SetActive (true);
		Bubble1.SetActive (true);
		Bubble2.SetActive (true);
		Bubble3.SetActive (true);
		Bubble4.SetActive (true);
		PlayerPrefs.SetInt ("L3S1", 0);
		PlayerPrefs.SetInt ("L3S2", 0);
		PlayerPrefs.SetInt ("L3S3", 0);
		PlayerPrefs.SetInt ("L3S4", 0);
		PlayerPrefs.SetInt ("L3S5", 0);
		PlayerPrefs.SetInt ("L3S6", 1);
	}

	/// <summary>
	/// Dismissing the panel with the cross counts as choosing the first sponge: the same objects
	/// appear and L3S1 becomes 1.
	/// </summary>
	public void Cross()
	{
		AudioSource.PlayClipAtPoint(Click, transform.position);
		Hand.SetActive (false);
		More.SetActive (true);
		SpongePannel.SetActive (false);
		Sponge.SetActive (true);
		Bubble1.SetActive (true);
		Bubble2.SetActive (true);
		Bubble3.SetActive (true);
		Bubble4.SetActive (true);
		PlayerPrefs.SetInt ("L3S1", 1);
		PlayerPrefs.SetInt ("L3S2", 0);
		PlayerPrefs.SetInt ("L3S3", 0);
		PlayerPrefs.SetInt ("L3S4", 0);
		PlayerPrefs.SetInt ("L3S5", 0);
		PlayerPrefs.SetInt ("L3S6", 0);

	}

}
