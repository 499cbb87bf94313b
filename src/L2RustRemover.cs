using UnityEngine;

/// <summary>
/// Button handlers for the two rust removers. Each one hides the panel and shows the chosen
/// remover.
/// </summary>
public class L2RustRemover : MonoBehaviour {

	public AudioClip Click;
	public GameObject RustPannel;
	public GameObject RustRem;
	public GameObject More;

	public void RustRemover1()
	{
		AudioSource.PlayClipAtPoint(Click,transform.position);
		More.SetActive(true);
		RustPannel.SetActive(false);
		RustRem.SetActive(true);
		// "L2RR2" stays as it is: it also marks the second remover as unlocked. "L2RR1" is read
		// first, so the first remover is shown.
		PlayerPrefs.SetInt("L2RR1",1);
	}

	public void RustRemover2()
	{
		AudioSource.PlayClipAtPoint(Click,transform.position);
		More.SetActive(true);
		RustPannel.SetActive(false);
		RustRem.SetActive(true);
		PlayerPrefs.SetInt("L2RR1",0);
		PlayerPrefs.SetInt("L2RR2",1);
	}
}
