/*
 * Offers the same three-screw choice as L3ScrewDriver, but records it one-hot under the keys
 * L32S1, L32S2 and L32S3. Start first disables the AudioSource on each of the eight InfalatorSound
 * objects and deactivates InfalatorR and InfalatorL. None of them play or show until something
 * else turns them back on. The screw handlers do not touch the inflators.
 */
using UnityEngine;

public class L3ScrewDriver2 : MonoBehaviour {
    public AudioClip Click;
    public GameObject ScrewPannel;
    public GameObject Screw;
    public GameObject More;
    public GameObject InfalatorR;
    public GameObject InfalatorL;
    public GameObject InfalatorSoundR1;
    public GameObject InfalatorSoundL1;
    public GameObject InfalatorSoundR2;
    public GameObject InfalatorSoundL2;
    public GameObject InfalatorSoundR3;
    public GameObject InfalatorSoundL3;
    public GameObject InfalatorSoundR4;
    public GameObject InfalatorSoundL4;

    void Start() {
        // Only the AudioSource component is disabled, so these sound objects stay active while
        // they are silent.
        InfalatorSoundR1.GetComponent<AudioSource>().enabled = false;
        InfalatorSoundL1.GetComponent<AudioSource>().enabled = false;
        InfalatorSoundR2.GetComponent<AudioSource>().enabled = false;
        InfalatorSoundL2.GetComponent<AudioSource>().enabled = false;
        InfalatorSoundR3.GetComponent<AudioSource>().enabled = false;
        InfalatorSoundL3.GetComponent<AudioSource>().enabled = false;
        InfalatorSoundR4.GetComponent<AudioSource>().enabled = false;
        InfalatorSoundL4.GetComponent<AudioSource>().enabled = false;
        InfalatorR.SetActive(false);
        InfalatorL.SetActive(false);
    }
    public void Screw1() {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        More.SetActive(true);
        ScrewPannel.SetActive(false);
        // Two statements share this line; the L32S1 write belongs with the key updates below it.
        Screw.SetActive(true); PlayerPrefs.SetInt("L32S1", 1);
        PlayerPrefs.SetInt("L32S2", 0);
        PlayerPrefs.SetInt("L32S3", 0);
    }
    public void Screw2() {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        More.SetActive(true);
        ScrewPannel.SetActive(false);
        Screw.SetActive(true);
        PlayerPrefs.SetInt("L32S1", 0);
        PlayerPrefs.SetInt("L32S2", 1);
        PlayerPrefs.SetInt("L32S3", 0);
    }
    public void Screw3() {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        More.SetActive(true);
        ScrewPannel.SetActive(false);
        Screw.SetActive(true);
        // As in the other two handlers, all three keys are written, leaving exactly one at 1.
        PlayerPrefs.SetInt("L32S1", 0);
        PlayerPrefs.SetInt("L32S2", 0);
        PlayerPrefs.SetInt("L32S3", 1);
    }
}
