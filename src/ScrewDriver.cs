/*
 * Button handlers for picking one of three screws. Each plays a click, swaps the selection panel
 * for the screw and More objects, and writes S1, S2 and S3 so that exactly the chosen key is 1.
 */
using UnityEngine;

public class ScrewDriver : MonoBehaviour {

   public AudioClip Click;
   
   public GameObject ScrewPannel;
   public GameObject Screw;
   public GameObject More;
   public void Screw1()
   {
      AudioSource.PlayClipAtPoint(Click, transform.position);
       More.SetActive(true);
       ScrewPannel.SetActive(false);
       Screw.SetActive(true);
       // ScrewDriverPlayerPref reads these keys in the order S1, S2, S3 to decide which screw to
       // show.
       PlayerPrefs.SetInt("S1",1);
       PlayerPrefs.SetInt("S2",0);
       PlayerPrefs.SetInt("S3",0);
   }
   public void Screw2()
   {
      AudioSource.PlayClipAtPoint(Click, transform.position);
       More.SetActive(true);
       ScrewPannel.SetActive(false);
       Screw.SetActive(true);
       PlayerPrefs.SetInt("S1",0);
       PlayerPrefs.SetInt("S2",1);
       PlayerPrefs.SetInt("S3",0);
   }
   
   public void Screw3()
   {
      AudioSource.PlayClipAtPoint(Click, transform.position);
       More.SetActive(true);
       ScrewPannel.SetActive(false);
       Screw.SetActive(true);
       PlayerPrefs.SetInt("S1",0);
       PlayerPrefs.SetInt("S2",0);
       PlayerPrefs.SetInt("S3",1);
   }
}
