/*
 * Button handlers for choosing one of three screws. Each one plays a click, shows More and the
 * screw object, hides the selection panel, and records the choice as one-hot PlayerPrefs keys L3S1
 * to L3S3.
 */
using UnityEngine;

public class L3ScrewDriver : MonoBehaviour {
    public AudioClip Click;
    public GameObject ScrewPannel;
    public GameObject Screw;
    public GameObject More;

    public void Screw1() {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        More.SetActive(true);
        ScrewPannel.SetActive(false);
        Screw.SetActive(true);
        // Writing all three keys every time keeps exactly one of them at 1. For example, picking
        // Screw2 after Screw1 leaves L3S1=0, L3S2=1, L3S3=0.
        PlayerPrefs.SetInt("L3S1", 1);
        PlayerPrefs.SetInt("L3S2", 0);
        PlayerPrefs.SetInt("L3S3", 0);
    }
    public void Screw2() {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        More.SetActive(true);
        ScrewPannel.SetActive(false);
        Screw.SetActive(true);
        PlayerPrefs.SetInt("L3S1", 0);
        PlayerPrefs.SetInt("L3S2", 1);
        PlayerPrefs.SetInt("L3S3", 0);
    }
    public void Screw3() {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        More.SetActive(true);
        ScrewPannel.SetActive(false);
        Screw.SetActive(true);
        PlayerPrefs.SetInt("L3S1", 0);
        PlayerPrefs.SetInt("L3S2", 0);
        PlayerPrefs.SetInt("L3S3", 1);
    }
}
