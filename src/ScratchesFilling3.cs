/*
 * Runs one welding step when a "Welding"-tagged collider enters this trigger. It swaps the welder
 * for a dummy, starts the animation and counts the weld once in PlayerPrefs, then uses timed calls
 * to show the effect and return the welder.
 */
using UnityEngine;

public class ScratchesFilling3 : MonoBehaviour {
   
   public GameObject Arrow;
   public GameObject WelderDummy;
   public GameObject WelderEffect;
   public GameObject Welder;
   public Transform WelderPosition;
   private bool Once;

   void Start (){
       Once = true;
       PlayerPrefs.DeleteKey("WelderCheck");
   }
   void OnTriggerEnter2D(Collider2D col) {
       if(col.gameObject.tag == "Welding"){
           Arrow.SetActive(false);
          WelderDummy.SetActive(true);
          Welder.SetActive(false);
          GetComponent<Animator> ().enabled = true;
          if(Once){
          PlayerPrefs.SetInt("WelderCheck",PlayerPrefs.GetInt("WelderCheck")+1);
          Once = false;
          }
          GetComponent<PolygonCollider2D>().enabled = false;
          // t2 fires at 0.8 s and t1 at 1.8 s, so the effect shows for one second before the
          // reset.
          Invoke("t1",1.8f);
          Invoke("t2",0.8f);
       }
   }
   void t2(){
     WelderEffect.SetActive(true);
   }
   void t1(){
       WeldingGunTransform.dragging = false;
       WelderDummy.SetActive(false);
       WelderEffect.SetActive(false);
       WelderPosition.transform.position = new Vector3(-683.52f, 897.2f, -17.88257f);
       WelderPosition.localEulerAngles =new Vector3(0,180f,0);
       Welder.SetActive(true);
   }

   void Update () {

   }

}
