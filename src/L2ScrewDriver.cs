/*
 * Button handlers for choosing one of three screws: each one plays a click, shows More and Screw,
 * hides the selection panel, and records the choice in the PlayerPrefs keys "L2S1" to "L2S3".
 */
using UnityEngine;

public class L2ScrewDriver : MonoBehaviour
{
    public AudioClip Click;
    public GameObject ScrewPannel,Screw,More;

    public void Screw1()
    {
		AudioSource.PlayClipAtPoint(Click,transform.position);
        More.SetActive(true);
        ScrewPannel.SetActive(false);
        Screw.SetActive(true);
        // After any call exactly one of the three keys is 1; for example, Screw1 leaves 1, 0, 0.
        PlayerPrefs.SetInt("L2S1",1);
        PlayerPrefs.SetInt("L2S2",0);
        PlayerPrefs.SetInt("L2S3",0);
    }
    public void Screw2()
    {
		AudioSource.PlayClipAtPoint(Click,transform.position);
        More.SetActive(true);
        ScrewPannel.SetActive(false);
        Screw.SetActive(true);
        PlayerPrefs.SetInt("L2S1",0);
        PlayerPrefs.SetInt("L2S2",1);
        PlayerPrefs.SetInt("L2S3",0);
    }
    public void Screw3()
    {
		AudioSource.PlayClipAtPoint(Click,transform.position);
        More.SetActive(true);
        ScrewPannel.SetActive(false);
        Screw.SetActive(true);
        PlayerPrefs.SetInt("L2S1",0);
        PlayerPrefs.SetInt("L2S2",0);
        PlayerPrefs.SetInt("L2S3",1);
    }
}
