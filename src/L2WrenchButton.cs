/*
 * Handles the buttons of a five-way wrench picker. Each handler plays Click, shows the wrench
 * arrows, wrench material, More and Wrench, and hides WrenchPannel. It stores the pick one-hot in
 * L2Wrench1 to L2Wrench5, and L2WrenchPlayerPrefs reads those keys each frame to show the matching
 * wrench model.
 */
using UnityEngine;

public class L2WrenchButton : MonoBehaviour {

	public AudioClip Click;
	public GameObject WrenchMaterial;
	public GameObject WrenchArrows;
	public GameObject WrenchPannel;
	public GameObject Wrench;
	public GameObject More;
	/// <summary>
	/// Wrench1 through Wrench5 differ only in which key receives the 1. Their visual changes are
	/// identical, so the chosen model appears through L2WrenchPlayerPrefs, not here.
	/// </summary>
	public void Wrench1()
	{
		AudioSource.PlayClipAtPoint(Click,transform.position);
		WrenchArrows.SetActive (true);
		WrenchMaterial.SetActive (true);
		More.SetActive (true);
		WrenchPannel.SetActive (false);
		Wrench.SetActive (true);
		// All five keys are rewritten so only the new pick is 1. If two keys were 1,
		// L2WrenchPlayerPrefs would show the lower-numbered one, for example Wrench1 over Wrench4.
		// The keys stay in PlayerPrefs, so a pick can outlast the scene.
		PlayerPrefs.SetInt ("L2Wrench1",1);
		PlayerPrefs.SetInt ("L2Wrench2",0);
		PlayerPrefs.SetInt ("L2Wrench3",0);
		PlayerPrefs.SetInt ("L2Wrench4",0);
		PlayerPrefs.SetInt ("L2Wrench5",0);
	}
	public void Wrench2()
	{
		AudioSource.PlayClipAtPoint(Click,transform.position);
		WrenchArrows.SetActive (true);
		WrenchMaterial.SetActive (true);
		More.SetActive (true);
		WrenchPannel.SetActive (false);
		Wrench.SetActive (true);
		PlayerPrefs.SetInt ("L2Wrench1",0);
		PlayerPrefs.SetInt ("L2Wrench2",1);
		PlayerPrefs.SetInt ("L2Wrench3",0);
		PlayerPrefs.SetInt ("L2Wrench4",0);
		PlayerPrefs.SetInt ("L2Wrench5",0);
	}
	public void Wrench3()
	{
		AudioSource.PlayClipAtPoint(Click,transform.position);
		WrenchArrows.SetActive (true);
		WrenchMaterial.SetActive (true);
		More.SetActive (true);
		WrenchPannel.SetActive (false);
		Wrench.SetActive (true);
		PlayerPrefs.SetInt ("L2Wrench1",0);
		PlayerPrefs.SetInt ("L2Wrench2",0);
		PlayerPrefs.SetInt ("L2Wrench3",1);
		PlayerPrefs.SetInt ("L2Wrench4",0);
		PlayerPrefs.SetInt ("L2Wrench5",0);
	}
	public void Wrench4()
	{
		AudioSource.PlayClipAtPoint(Click,transform.position);
		WrenchArrows.SetActive (true);
		WrenchMaterial.SetActive (true);
		More.SetActive (true);
		WrenchPannel.SetActive (false);
		Wrench.SetActive (true);
		PlayerPrefs.SetInt ("L2Wrench1",0);
		PlayerPrefs.SetInt ("L2Wrench2",0);
		PlayerPrefs.SetInt ("L2Wrench3",0);
		PlayerPrefs.SetInt ("L2Wrench4",1);
		PlayerPrefs.SetInt ("L2Wrench5",0);
	}
	public void Wrench5()
	{
		AudioSource.PlayClipAtPoint(Click,transform.position);
		WrenchArrows.SetActive (true);
		WrenchMaterial.SetActive (true);
		More.SetActive (true);
		WrenchPannel.SetActive (false);
		Wrench.SetActive (true);
		PlayerPrefs.SetInt ("L2Wrench1",0);
		PlayerPrefs.SetInt ("L2Wrench2",0);
		PlayerPrefs.SetInt ("L2Wrench3",0);
		PlayerPrefs.SetInt ("L2Wrench4",0);
		PlayerPrefs.SetInt ("L2Wrench5",1);
	}
	/// <summary>
	/// Dismissing the panel behaves exactly like Wrench1, so the first wrench becomes the
	/// selection.
	/// </summary>
	public void Cross()
	{
		AudioSource.PlayClipAtPoint(Click,transform.position);
		WrenchArrows.SetActive (true);
		WrenchMaterial.SetActive (true);
		More.SetActive (true);
		WrenchPannel.SetActive (false);
		Wrench.SetActive (true);
		PlayerPrefs.SetInt ("L2Wrench1",1);
		PlayerPrefs.SetInt ("L2Wrench2",0);
		PlayerPrefs.SetInt ("L2Wrench3",0);
		PlayerPrefs.SetInt ("L2Wrench4",0);
		PlayerPrefs.SetInt ("L2Wrench5",0);

	}
}
