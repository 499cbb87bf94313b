/*
 * Shows the choice from the first sponge picker on six sponge objects. It polls keys S1 to S6 in
 * PlayerPrefs each frame and activates only the object whose key is 1.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class CarWashSpongePlayerPref : MonoBehaviour
{
	public GameObject Sponge1;
	public GameObject Sponge2;
	public GameObject Sponge3;
	public GameObject Sponge4;
	public GameObject Sponge5;
	public GameObject Sponge6;

	void Update()
	{
		// S1 is tested first, so if several keys were 1 the lowest would win. For example, S2 = 1
		// and S5 = 1 shows Sponge2. With no key at 1, as before any pick is made, nothing is
		// changed.
		if (PlayerPrefs.GetInt("S1") == 1)
		{
			Sponge1.SetActive(true);
			Sponge2.SetActive(false);
			Sponge3.SetActive(false);
			Sponge4.SetActive(false);
			Sponge5.SetActive(false);
			Sponge6.SetActive(false);
		}
		else if (PlayerPrefs.GetInt("S2") == 1)
		{
			Sponge1.SetActive(false);
			Sponge2.SetActive(true);
			Sponge3.SetActive(false);
			Sponge4.SetActive(false);
			Sponge5.SetActive(false);
			Sponge6.SetActive(false);
		}
		else if (PlayerPrefs.GetInt("S3") == 1)
		{
			Sponge1.SetActive(false);
			Sponge2.SetActive(false);
			Sponge3.SetActive(true);
			Sponge4.SetActive(false);
			Sponge5.SetActive(false);
			Sponge6.SetActive(false);
		}
		else if (PlayerPrefs.GetInt("S4") == 1)
		{
			Sponge1.SetActive(false);
			Sponge2.SetActive(false);
			Sponge3.SetActive(false);
			Sponge4.SetActive(true);
			Sponge5.SetActive(false);
			Sponge6.SetActive(false);
		}
		else if (PlayerPrefs.GetInt("S5") == 1)
		{
			Sponge1.SetActive(false);
			Sponge2.SetActive(false);
			Sponge3.SetActive(false);
			Sponge4.SetActive(false);
			Sponge5.SetActive(true);
			Sponge6.SetActive(false);
		}
		else if (PlayerPrefs.GetInt("S6") == 1)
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
