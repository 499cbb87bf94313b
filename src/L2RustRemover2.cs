using UnityEngine;

/// <summary>
/// Same as L2RustRemover, but it writes the separate "L22RR" keys.
/// </summary>
public class L2RustRemover2 : MonoBehaviour {

	public AudioClip Click;
	public GameObject RustPannel;
	public GameObject RustRem;
	public GameObject More;
	
	public void RustRemover_1()
	{
		AudioSource.PlayClipAtPoint(Click,transform.position);
		More.SetActive(true);
		RustPannel.SetActive(false);
		RustRem.SetActive(true);
		// Both keys are written so that exactly one of "L22RR1" and "L22RR2" is 1.
		PlayerPrefs.SetInt("L22RR1",1);
		PlayerPrefs.SetInt("L22RR2",0);
	}
	
	public void RustRemover_2()
	{
		AudioSource.PlayClipAtPoint(Click,transform.position);
		More.SetActive(true);
		RustPannel.SetActive(false);
		RustRem.SetActive(true);
		PlayerPrefs.SetInt("L22RR1",0);
		PlayerPrefs.SetInt("L22RR2",1);
	}
}
