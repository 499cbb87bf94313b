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
        // Only one of 2RR1 and 2RR2 is 1. RustRemoverPlayerPrefs2 shows the matching remover and
        // checks 2RR1 first.
        PlayerPrefs.SetInt("2RR1", 1);
        PlayerPrefs.SetInt("2RR2", 0);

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
