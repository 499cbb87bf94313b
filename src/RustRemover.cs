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
        // RR2 stays as it is: it also marks the second remover as unlocked. RustRemoverPlayerPref
        // checks RR1 first, so the first remover is shown.
        PlayerPrefs.SetInt("RR1", 1);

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
