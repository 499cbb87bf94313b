/*
 * Handles the first sponge picker. Each selection button hides the hand hint and the picker panel,
 * shows the sponge, bubbles and More, and records the choice in PlayerPrefs. Keys S1 to S6 act as
 * a one-hot set: the chosen key gets 1 and the other five get 0. CarWashSpongePlayerPref reads
 * those keys every frame to show the matching sponge. Cross applies the same state as Sponge1, so
 * closing the picker falls back to the first sponge.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using SimpleJSON;
using daVinci;
using admob;

public class CarWashSponge : MonoBehaviour
{
	public AudioClip Click;
	public GameObject Hand;

	public GameObject SpongePannel;
	public GameObject Bubbles;
	public GameObject Sponge;
	public GameObject More;
	public GameObject Flush;
	public GameObject FlushPannel;
	/// <summary>
	/// Flush and its panel start hidden, and no method in this class turns them on.
	/// </summary>
	void Start()
	{
		Flush.SetActive(false);
		FlushPannel.SetActive(false);
	}



	public void Sponge1()
	{

		AudioSource.PlayClipAtPoint(Click, transform.position);
		Hand.SetActive(false);
		More.SetActive(true);
		SpongePannel.SetActive(false);
		Sponge.SetActive(true);
		Bubbles.SetActive(true);
		// All six keys are written, not just the chosen one, because the reader checks S1 first
		// and stops at the first 1. For example, if S1 were left at 1, choosing sponge 3
		// afterwards would still show sponge 1.
		PlayerPrefs.SetInt("S1", 1);
		PlayerPrefs.SetInt("S2", 0);
		PlayerPrefs.SetInt("S3", 0);
		PlayerPrefs.SetInt("S4", 0);
		PlayerPrefs.SetInt("S5", 0);
		PlayerPrefs.SetInt("S6", 0);
	}
	public void Sponge2()
	{

		AudioSource.PlayClipAtPoint(Click, transform.position);
		Hand.SetActive(false);
		More.SetActive(true);
		SpongePannel.SetActive(false);
		Sponge.SetActive(true);
		Bubbles.SetActive(true);
		PlayerPrefs.SetInt("S1", 0);
		PlayerPrefs.SetInt("S2", 1);
		PlayerPrefs.SetInt("S3", 0);
		PlayerPrefs.SetInt("S4", 0);
		PlayerPrefs.SetInt("S5", 0);
		PlayerPrefs.SetInt("S6", 0);
	}
	public void Sponge3()
	{

		AudioSource.PlayClipAtPoint(Click, transform.position);
		Hand.SetActive(false);
		More.SetActive(true);
		SpongePannel.SetActive(false);
		Sponge.SetActive(true);
		Bubbles.SetActive(true);
		PlayerPrefs.SetInt("S1", 0);
		PlayerPrefs.SetInt("S2", 0);
		PlayerPrefs.SetInt("S3", 1);
		PlayerPrefs.SetInt("S4", 0);
		PlayerPrefs.SetInt("S5", 0);
		PlayerPrefs.SetInt("S6", 0);
	}
	public void Sponge4()
	{

		AudioSource.PlayClipAtPoint(Click, transform.position);
		Hand.SetActive(false);
		More.SetActive(true);
		SpongePannel.SetActive(false);
		Sponge.SetActive(true);
		Bubbles.SetActive(true);
		PlayerPrefs.SetInt("S1", 0);
		PlayerPrefs.SetInt("S2", 0);
		PlayerPrefs.SetInt("S3", 0);
		PlayerPrefs.SetInt("S4", 1);
		PlayerPrefs.SetInt("S5", 0);
		PlayerPrefs.SetInt("S6", 0);
	}
	public void Sponge5()
	{

		AudioSource.PlayClipAtPoint(Click, transform.position);
		Hand.SetActive(false);
		More.SetActive(true);
		SpongePannel.SetActive(false);
		Sponge.SetActive(true);
		Bubbles.SetActive(true);
		PlayerPrefs.SetInt("S1", 0);
		PlayerPrefs.SetInt("S2", 0);
		PlayerPrefs.SetInt("S3", 0);
		PlayerPrefs.SetInt("S4", 0);
		PlayerPrefs.SetInt("S5", 1);
		PlayerPrefs.SetInt("S6", 0);
	}
	/// <summary>
	/// Sponge6 is the only method that sets S6. The reader tests that key last, so it takes effect
	/// only when S1 to S5 are all 0, which the writes below guarantee.
	/// </summary>
	public void Sponge6()
	{


		AudioSource.PlayClipAtPoint(Click, transform.position);
		Hand.SetActive(false);
		More.SetActive(true);
		SpongePannel.SetActive(false);
		Sponge.SetActive(true);
		Bubbles.SetActive(true);
		PlayerPrefs.SetInt("S1", 0);
		PlayerPrefs.SetInt("S2", 0);
		PlayerPrefs.SetInt("S3", 0);
		PlayerPrefs.SetInt("S4", 0);
		PlayerPrefs.SetInt("S5", 0);
		PlayerPrefs.SetInt("S6", 1);
	}
	public void Cross()
	{

		AudioSource.PlayClipAtPoint(Click, transform.position);
		Hand.SetActive(false);
		More.SetActive(true);
		SpongePannel.SetActive(false);
		Sponge.SetActive(true);
		Bubbles.SetActive(true);
		PlayerPrefs.SetInt("S1", 1);
		PlayerPrefs.SetInt("S2", 0);
		PlayerPrefs.SetInt("S3", 0);
		PlayerPrefs.SetInt("S4", 0);
		PlayerPrefs.SetInt("S5", 0);
		PlayerPrefs.SetInt("S6", 0);
	}
}
