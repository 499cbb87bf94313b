using UnityEngine;

public class RustRemover2 : MonoBehaviour {

    public AudioClip Click;
    public GameObject RustPannel;
    public GameObject RustRem;
    public GameObject More;
	public void RustRemover_1()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        More.SetActive(true);
        RustPannel.SetActive(false);
        RustRem.SetActive(true);
        // 2RR2 stays as it is: it also marks the second remover as unlocked.
        // RustRemoverPlayerPrefs2 checks 2RR1 first, so the first remover is shown.
        PlayerPrefs.SetInt("2RR1", 1);

    }
    public void RustRemover_2()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        More.SetActive(true);
        RustPannel.SetActive(false);
        RustRem.SetActive(true);
        PlayerPrefs.SetInt("2RR1", 0);
        PlayerPrefs.SetInt("2RR2", 1);
    }
    
}
