/*
 * Two button handlers that play a click, show More and RustRem, hide RustPannel, and record which
 * of two removers was picked by setting one of "L32RR1" or "L32RR2" to 1 and the other to 0, the
 * keys L3RustRemoverPlayerPrefs2 reads.
 */
using UnityEngine;

public class L3RustRemover2 : MonoBehaviour
{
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
        // Both keys are written so only one is ever 1 after a press.
        PlayerPrefs.SetInt("L32RR1", 1);
        PlayerPrefs.SetInt("L32RR2", 0);
    }
    public void RustRemover_2()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        More.SetActive(true);
        RustPannel.SetActive(false);
        RustRem.SetActive(true);

        PlayerPrefs.SetInt("L32RR1", 0);
        PlayerPrefs.SetInt("L32RR2", 1);
    }
}
