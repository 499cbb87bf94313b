using UnityEngine;

/// <summary>
/// Buttons that pick one of two rust removers.
/// </summary>
public class L3RustRemover : MonoBehaviour
{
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
        // "L3RR2" stays as it is: it also marks the second remover as unlocked.
        // L3RustRemoverPlayerPref checks "L3RR1" first, so the first remover is shown.
        PlayerPrefs.SetInt("L3RR1", 1);
    }
    public void RustRemover2()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        More.SetActive(true);
        RustPannel.SetActive(false);
        RustRem.SetActive(true);

        PlayerPrefs.SetInt("L3RR1", 0);
        PlayerPrefs.SetInt("L3RR2", 1);
    }
}
