using UnityEngine;

public class RustRemover : MonoBehaviour {

    public AudioClip Click;
    public GameObject RustPannel;
    public GameObject RustRem;
    public GameObject More;
    public void RustRemover1()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        More.SetActive(true);
        RustPannel.SetActive(false);
        RustRem.SetActive(true);
        // Only one of RR1 and RR2 is 1. RustRemoverPlayerPref shows the matching remover and
        // checks RR1 first.
        PlayerPrefs.SetInt("RR1", 1);
        PlayerPrefs.SetInt("RR2", 0);

    }
    public void RustRemover2()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        More.SetActive(true);
        RustPannel.SetActive(false);
        RustRem.SetActive(true);
        PlayerPrefs.SetInt("RR1", 0);
        PlayerPrefs.SetInt("RR2", 1);
    }
}
