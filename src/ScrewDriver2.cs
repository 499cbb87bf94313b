/*
 * Provides the same screw-choice buttons as ScrewDriver but writes the 2S1–2S3 keys, so the two
 * sets keep separate choices. Start also turns off the eight inflator sound sources by disabling
 * their AudioSource components and hides both inflator objects, so they all begin switched off.
 */
using UnityEngine;

public class ScrewDriver2 : MonoBehaviour {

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

void Start(){
   // Disabling the component, rather than stopping it, keeps the source from playing on awake;
   // enabling it again starts its clip if play on awake is set.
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
   public void Screw1()
   {
      AudioSource.PlayClipAtPoint(Click, transform.position);
       More.SetActive(true);
       ScrewPannel.SetActive(false);
       Screw.SetActive(true);
       // Each handler sets all three keys, so only the chosen one stays 1 even after an earlier
       // choice.
       PlayerPrefs.SetInt("2S1",1);
       PlayerPrefs.SetInt("2S2",0);
       PlayerPrefs.SetInt("2S3",0);
   }
   public void Screw2()
   {
      AudioSource.PlayClipAtPoint(Click, transform.position);
       More.SetActive(true);
       ScrewPannel.SetActive(false);
       Screw.SetActive(true);
       PlayerPrefs.SetInt("2S1",0);
       PlayerPrefs.SetInt("2S2",1);
       PlayerPrefs.SetInt("2S3",0);
   }
   
   public void Screw3()
   {
      AudioSource.PlayClipAtPoint(Click, transform.position);
       More.SetActive(true);
       ScrewPannel.SetActive(false);
       Screw.SetActive(true);
       PlayerPrefs.SetInt("2S1",0);
       PlayerPrefs.SetInt("2S2",0);
       PlayerPrefs.SetInt("2S3",1);
   }
}
