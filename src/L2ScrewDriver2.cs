/*
 * Offers the same three-way screw choice as L2ScrewDriver, but stored under "L22S1" to "L22S3".
 * Start also mutes eight inflator sound objects and hides both inflators. Each Screw method plays
 * a click, shows More and Screw, hides the panel, and leaves exactly one key at 1.
 */
using UnityEngine;

public class L2ScrewDriver2 : MonoBehaviour
{
    public AudioClip Click;
    public GameObject ScrewPannel,Screw,More;
    public GameObject InfalatorR,InfalatorL;
    public GameObject InfalatorSoundR1,InfalatorSoundL1,InfalatorSoundR2,InfalatorSoundL2,InfalatorSoundR3,InfalatorSoundL3,InfalatorSoundR4,InfalatorSoundL4;
    /// <summary>
    /// Disabling these AudioSource components at start means none of the inflator sounds plays when
    /// the scene opens.
    /// </summary>
    void Start()
    {
        InfalatorSoundR1.GetComponent<AudioSource>().enabled = false;
        InfalatorSoundL1.GetComponent<AudioSource>().enabled = false;
        InfalatorSoundR2.GetComponent<AudioSource>().enabled = false;
        InfalatorSoundL2.GetComponent<AudioSource>().enabled = false;
        InfalatorSoundR3.GetComponent<AudioSource>().enabled = false;
        InfalatorSoundL3.GetComponent<AudioSource>().enabled = false;
        InfalatorSoundR4.GetComponent<AudioSource>().enabled = false;
        InfalatorSoundL4.GetComponent<AudioSource>().enabled = false;
        // Both inflators start hidden, whichever screw is picked later.
        InfalatorR.SetActive(false);
        InfalatorL.SetActive(false);
    }
    public void Screw1()
    {
		AudioSource.PlayClipAtPoint(Click,transform.position);
        More.SetActive(true);
        ScrewPannel.SetActive(false);
        Screw.SetActive(true);
        PlayerPrefs.SetInt("L22S1",1);
        PlayerPrefs.SetInt("L22S2",0);
        PlayerPrefs.SetInt("L22S3",0);
    }
    public void Screw2()
    {
		AudioSource.PlayClipAtPoint(Click,transform.position);
        More.SetActive(true);
        ScrewPannel.SetActive(false);
        Screw.SetActive(true);
        PlayerPrefs.SetInt("L22S1",0);
        PlayerPrefs.SetInt("L22S2",1);
        PlayerPrefs.SetInt("L22S3",0);
    }
    public void Screw3()
    {
		AudioSource.PlayClipAtPoint(Click,transform.position);
        More.SetActive(true);
        ScrewPannel.SetActive(false);
        Screw.SetActive(true);
        // Screw3 leaves the keys at 0, 0, 1.
        PlayerPrefs.SetInt("L22S1",0);
        PlayerPrefs.SetInt("L22S2",0);
        PlayerPrefs.SetInt("L22S3",1);
    }
}
