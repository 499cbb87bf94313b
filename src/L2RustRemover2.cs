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
		// "L22RR2" stays as it is: it also marks the second remover as unlocked. "L22RR1" is read
		// first, so the first remover is shown.
		PlayerPrefs.SetInt("L22RR1",1);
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
