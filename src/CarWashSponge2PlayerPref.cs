/*
 * Shows the sponge chosen in CarWashSponge2 and lets the player switch to a matching cleaner view.
 * Update polls 2S1 to 2S6 every frame and activates only the Sponge object whose key is 1, so a
 * choice written by the picker appears on the next frame. Each Spong method hides Sponge and More,
 * opens SpongeCleanerParent, and shows only the matching cleaner. The Spong methods never touch
 * PlayerPrefs, so Update keeps toggling Sponge1 to Sponge6 while a cleaner is open.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class CarWashSponge2PlayerPref : MonoBehaviour
{
	public AudioClip Click;
	public GameObject More;
	public GameObject Sponge;
	public GameObject Sponge1;
	public GameObject Sponge2;
	public GameObject Sponge3;
	public GameObject Sponge4;
	public GameObject Sponge5;
	public GameObject Sponge6;

	public GameObject SpongeCleanerParent;
	public GameObject SpongeCleaner1;
	public GameObject SpongeCleaner2;
	public GameObject SpongeCleaner3;
	public GameObject SpongeCleaner4;
	public GameObject SpongeCleaner5;
	public GameObject SpongeCleaner6;


	/// <summary>
	/// All six cleaner flags are set in every Spong method, so switching from one cleaner to
	/// another leaves exactly one shown. Only Spong1 hides More before opening the parent; the
	/// final state matches the others.
	/// </summary>
	public void Spong1()
	{
		AudioSource.PlayClipAtPoint(Click, transform.position);
		Sponge.SetActive(false);
		More.SetActive(false);
		SpongeCleanerParent.SetActive(true);
		SpongeCleaner1.SetActive(true);
		SpongeCleaner2.SetActive(false);
		SpongeCleaner3.SetActive(false);
		SpongeCleaner4.SetActive(false);
		SpongeCleaner5.SetActive(false);
		SpongeCleaner6.SetActive(false);
	}
	public void Spong2()
	{
		AudioSource.PlayClipAtPoint(Click, transform.position);
		Sponge.SetActive(false);
		SpongeCleanerParent.SetActive(true);
		More.SetActive(false);
		SpongeCleaner1.SetActive(false);
		SpongeCleaner2.SetActive(true);
		SpongeCleaner3.SetActive(false);
		SpongeCleaner4.SetActive(false);
		SpongeCleaner5.SetActive(false);
		SpongeCleaner6.SetActive(false);
	}
	public void Spong3()
	{
		AudioSource.PlayClipAtPoint(Click, transform.position);
		Sponge.SetActive(false);
		SpongeCleanerParent.SetActive(true);
		More.SetActive(false);
		SpongeCleaner1.SetActive(false);
		SpongeCleaner2.SetActive(false);
		SpongeCleaner3.SetActive(true);
		SpongeCleaner4.SetActive(false);
		SpongeCleaner5.SetActive(false);
		SpongeCleaner6.SetActive(false);
	}
	public void Spong4()
	{
		AudioSource.PlayClipAtPoint(Click, transform.position);
		Sponge.SetActive(false);
		SpongeCleanerParent.SetActive(true);
		More.SetActive(false);
		SpongeCleaner1.SetActive(false);
		SpongeCleaner2.SetActive(false);
		SpongeCleaner3.SetActive(false);
		SpongeCleaner4.SetActive(true);
		SpongeCleaner5.SetActive(false);
		SpongeCleaner6.SetActive(false);
	}
	public void Spong5()
	{
		AudioSource.PlayClipAtPoint(Click, transform.position);
		Sponge.SetActive(false);
		SpongeCleanerParent.SetActive(true);
		More.SetActive(false);
		SpongeCleaner1.SetActive(false);
		SpongeCleaner2.SetActive(false);
		SpongeCleaner3.SetActive(false);
		SpongeCleaner4.SetActive(false);
		SpongeCleaner5.SetActive(true);
		SpongeCleaner6.SetActive(false);
	}
	public void Spong6()
	{
		AudioSource.PlayClipAtPoint(Click, transform.position);
		Sponge.SetActive(false);
		SpongeCleanerParent.SetActive(true);
		More.SetActive(false);
		SpongeCleaner1.SetActive(false);
		SpongeCleaner2.SetActive(false);
		SpongeCleaner3.SetActive(false);
		SpongeCleaner4.SetActive(false);
		SpongeCleaner5.SetActive(false);
		SpongeCleaner6.SetActive(true);
	}
	void Update()
	{
		// Keys are tested in order from 2S1 to 2S6, and the first one equal to 1 wins. If none is
		// 1, as on a first run where GetInt returns 0 for missing keys, no branch runs and the
		// sponges keep the state the scene gave them.
		if (PlayerPrefs.GetInt("2S1") == 1)
		{
			// Each branch writes all six objects, so only the chosen sponge is active. This
			// repeats every frame even when the stored choice has not changed.
			Sponge1.SetActive(true);
			Sponge2.SetActive(false);
			Sponge3.SetActive(false);
			Sponge4.SetActive(false);
			Sponge5.SetActive(false);
			Sponge6.SetActive(false);
		}
		else if (PlayerPrefs.GetInt("2S2") == 1)
		{
			Sponge1.SetActive(false);
			Sponge2.SetActive(true);
			Sponge3.SetActive(false);
			Sponge4.SetActive(false);
			Sponge5.SetActive(false);
			Sponge6.SetActive(false);
		}
		else if (PlayerPrefs.GetInt("2S3") == 1)
		{
			Sponge1.SetActive(false);
			Sponge2.SetActive(false);
			Sponge3.SetActive(true);
			Sponge4.SetActive(false);
			Sponge5.SetActive(false);
			Sponge6.SetActive(false);
		}
		else if (PlayerPrefs.GetInt("2S4") == 1)
		{
			Sponge1.SetActive(false);
			Sponge2.SetActive(false);
			Sponge3.SetActive(false);
			Sponge4.SetActive(true);
			Sponge5.SetActive(false);
			Sponge6.SetActive(false);
		}
		else if (PlayerPrefs.GetInt("2S5") == 1)
		{
			Sponge1.SetActive(false);
			Sponge2.SetActive(false);
			Sponge3.SetActive(false);
			Sponge4.SetActive(false);
			Sponge5.SetActive(true);
			Sponge6.SetActive(false);
		}
		else if (PlayerPrefs.GetInt("2S6") == 1)
		{
			Sponge1.SetActive(false);
			Sponge2.SetActive(false);
			Sponge3.SetActive(false);
			Sponge4.SetActive(false);
			Sponge5.SetActive(false);
			Sponge6.SetActive(true);
		}
	}


}
