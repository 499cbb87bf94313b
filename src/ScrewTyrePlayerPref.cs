/*
 * Every frame shows one of three screw objects based on saved flags 2S1, 2S2 and 2S3. The first
 * flag equal to 1 wins, and if none is set nothing changes.
 */
using UnityEngine;

public class ScrewTyrePlayerPref : MonoBehaviour
{
	public GameObject Screw1, Screw2, Screw3;
	public ScrewTyrePlayerPref()
	{
	}
	private void Update()
	{
		if (PlayerPrefs.GetInt("2S1") == 1)
		{
			this.Screw1.SetActive(true);
			this.Screw2.SetActive(false);
			this.Screw3.SetActive(false);
		}
		else if (PlayerPrefs.GetInt("2S2") == 1)
		{
			this.Screw1.SetActive(false);
			this.Screw2.SetActive(true);
			this.Screw3.SetActive(false);
		}
		else if (PlayerPrefs.GetInt("2S3") == 1)
		{
			this.Screw1.SetActive(false);
			this.Screw2.SetActive(false);
			this.Screw3.SetActive(true);
		}
	}
}
