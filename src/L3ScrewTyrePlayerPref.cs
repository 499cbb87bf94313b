/*
 * Each frame, shows one of three screw objects according to which of L32S1, L32S2 or L32S3 is 1.
 */
using UnityEngine;
using UnityEngine.UI;

public class L3ScrewTyrePlayerPref : MonoBehaviour
{
	public GameObject Screw1;

	public GameObject Screw2;

	public GameObject Screw3;

	private void Update()
	{
		// Earlier keys take precedence; if none is 1, visibility is left unchanged.
		if (PlayerPrefs.GetInt("L32S1") == 1)
		{
			Screw1.SetActive(true);
			Screw2.SetActive(false);
			Screw3.SetActive(false);
		}
		else if (PlayerPrefs.GetInt("L32S2") == 1)
		{
			Screw1.SetActive(false);
			Screw2.SetActive(true);
			Screw3.SetActive(false);
		}
		else if (PlayerPrefs.GetInt("L32S3") == 1)
		{
			Screw1.SetActive(false);
			Screw2.SetActive(false);
			Screw3.SetActive(true);
		}
	}
}
