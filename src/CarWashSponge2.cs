/*
 * Drives the second sponge picker. Each selection method switches from the dry view to the
 * active-buttons view, shows only the matching BSponge button, reveals More, and writes one-hot
 * keys 2S1 to 2S6. CarWashSponge2PlayerPref polls those keys every frame to choose which sponge it
 * shows, so after any call the visible button and the stored choice agree. The 2 prefix keeps
 * these keys apart from the S1 to S6 keys written by CarWashSponge. Cross restores the first
 * sponge in both the buttons and the keys.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class CarWashSponge2 : MonoBehaviour
{
	public AudioClip Click;
	public GameObject CarWashSpong2Dry;
	public GameObject CarWashSpong2ButtonsActive;
	public GameObject BSponge1;
	public GameObject BSponge2;
	public GameObject BSponge3;
	public GameObject BSponge4;
	public GameObject BSponge5;
	public GameObject BSponge6;
	public GameObject More;

	public GameObject Sponge;
	public GameObject SpongePannel;

	/// <summary>
	/// Sponge and SpongePannel begin hidden, and no method in this class shows them again.
	/// </summary>
	void Start()
	{
		Sponge.SetActive(false);
		SpongePannel.SetActive(false);
	}

	public void Sponge1()
	{

		AudioSource.PlayClipAtPoint(Click, transform.position);
		CarWashSpong2Dry.SetActive(false);
		CarWashSpong2ButtonsActive.SetActive(true);
		// Each selector sets all six BSponge flags, so a button left on by an earlier choice is
		// turned off and exactly one stays active.
		BSponge1.SetActive(true);
		BSponge2.SetActive(false);
		BSponge3.SetActive(false);
		BSponge4.SetActive(false);
		BSponge5.SetActive(false);
		BSponge6.SetActive(false);
		More.SetActive(true);
		// Zeroing the other five keys matters because CarWashSponge2PlayerPref tests 2S1 first and
		// stops at the first key equal to 1. For example, choosing sponge 4 after sponge 2 clears
		// 2S2, so sponge 4 is the one shown.
		PlayerPrefs.SetInt("2S1", 1);
		PlayerPrefs.SetInt("2S2", 0);
		PlayerPrefs.SetInt("2S3", 0);
		PlayerPrefs.SetInt("2S4", 0);
		PlayerPrefs.SetInt("2S5", 0);
		PlayerPrefs.SetInt("2S6", 0);
	}
	public void Sponge2()
	{

		AudioSource.PlayClipAtPoint(Click, transform.position);
		CarWashSpong2Dry.SetActive(false);
		CarWashSpong2ButtonsActive.SetActive(true);
		BSponge1.SetActive(false);
		BSponge2.SetActive(true);
		BSponge3.SetActive(false);
		BSponge4.SetActive(false);
		BSponge5.SetActive(false);
		BSponge6.SetActive(false);
		More.SetActive(true);
		PlayerPrefs.SetInt("2S1", 0);
		PlayerPrefs.SetInt("2S2", 1);
		PlayerPrefs.SetInt("2S3", 0);
		PlayerPrefs.SetInt("2S4", 0);
		PlayerPrefs.SetInt("2S5", 0);
		PlayerPrefs.SetInt("2S6", 0);
	}
	public void Sponge3()
	{

		AudioSource.PlayClipAtPoint(Click, transform.position);
		CarWashSpong2Dry.SetActive(false);
		CarWashSpong2ButtonsActive.SetActive(true);
		BSponge1.SetActive(false);
		BSponge2.SetActive(false);
		BSponge3.SetActive(true);
		BSponge4.SetActive(false);
		BSponge5.SetActive(false);
		BSponge6.SetActive(false);
		More.SetActive(true);
		PlayerPrefs.SetInt("2S1", 0);
		PlayerPrefs.SetInt("2S2", 0);
		PlayerPrefs.SetInt("2S3", 1);
		PlayerPrefs.SetInt("2S4", 0);
		PlayerPrefs.SetInt("2S5", 0);
		PlayerPrefs.SetInt("2S6", 0);
	}
	public void Sponge4()
	{

		AudioSource.PlayClipAtPoint(Click, transform.position);
		CarWashSpong2Dry.SetActive(false);
		CarWashSpong2ButtonsActive.SetActive(true);
		// From Sponge4 onward, More is activated before the BSponge flags rather than after. All
		// of it runs in one call, so the end state is the same.
		More.SetActive(true);
		BSponge1.SetActive(false);
		BSponge2.SetActive(false);
		BSponge3.SetActive(false);
		BSponge4.SetActive(true);
		BSponge5.SetActive(false);
		BSponge6.SetActive(false);
		PlayerPrefs.SetInt("2S1", 0);
		PlayerPrefs.SetInt("2S2", 0);
		PlayerPrefs.SetInt("2S3", 0);
		PlayerPrefs.SetInt("2S4", 1);
		PlayerPrefs.SetInt("2S5", 0);
		PlayerPrefs.SetInt("2S6", 0);
	}
	public void Sponge5()
	{
		AudioSource.PlayClipAtPoint(Click, transform.position);
		CarWashSpong2Dry.SetActive(false);
		CarWashSpong2ButtonsActive.SetActive(true);
		More.SetActive(true);
		BSponge1.SetActive(false);
		BSponge2.SetActive(false);
		BSponge3.SetActive(false);
		BSponge4.SetActive(false);
		BSponge5.SetActive(true);
		BSponge6.SetActive(false);
		PlayerPrefs.SetInt("2S1", 0);
		PlayerPrefs.SetInt("2S2", 0);
		PlayerPrefs.SetInt("2S3", 0);
		PlayerPrefs.SetInt("2S4", 0);
		PlayerPrefs.SetInt("2S5", 1);
		PlayerPrefs.SetInt("2S6", 0);
	}
	public void Sponge6()
	{
		AudioSource.PlayClipAtPoint(Click, transform.position);
		CarWashSpong2Dry.SetActive(false);
		CarWashSpong2ButtonsActive.SetActive(true);
		More.SetActive(true);
		BSponge1.SetActive(false);
		BSponge2.SetActive(false);
		BSponge3.SetActive(false);
		BSponge4.SetActive(false);
		BSponge5.SetActive(false);
		BSponge6.SetActive(true);
		PlayerPrefs.SetInt("2S1", 0);
		PlayerPrefs.SetInt("2S2", 0);
		PlayerPrefs.SetInt("2S3", 0);
		PlayerPrefs.SetInt("2S4", 0);
		PlayerPrefs.SetInt("2S5", 0);
		PlayerPrefs.SetInt("2S6", 1);
	}
	public void Cross()
	{

		AudioSource.PlayClipAtPoint(Click, transform.position);
		CarWashSpong2Dry.SetActive(false);
		CarWashSpong2ButtonsActive.SetActive(true);
		More.SetActive(true);
		// Cross writes the same flags and keys as Sponge1, so a closed picker leaves the first
		// sponge as the stored choice.
		BSponge1.SetActive(true);
		BSponge2.SetActive(false);
		BSponge3.SetActive(false);
		BSponge4.SetActive(false);
		BSponge5.SetActive(false);
		BSponge6.SetActive(false);
		PlayerPrefs.SetInt("2S1", 1);
		PlayerPrefs.SetInt("2S2", 0);
		PlayerPrefs.SetInt("2S3", 0);
		PlayerPrefs.SetInt("2S4", 0);
		PlayerPrefs.SetInt("2S5", 0);
		PlayerPrefs.SetInt("2S6", 0);
	}
}
