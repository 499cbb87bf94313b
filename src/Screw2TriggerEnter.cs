/*
 * Removes the second screw when a "Screw"-tagged collider enters this trigger, hiding the cover
 * and driver and playing the screw animation with sound. After 1.5 s it shows the hand and button,
 * resets the driver pose and keeps the driver hidden.
 */
using UnityEngine;

public class Screw2TriggerEnter : MonoBehaviour {
    public GameObject Cover;
    public GameObject HandU;
    public GameObject ButtonU;
    public GameObject ScrewDriver;
	public Transform ScrewDriver1;
    public GameObject Screw2;
   public GameObject ArrowD;
   public GameObject Screw2Dummy;
    void OnTriggerEnter2D(Collider2D col) {
        if(col.gameObject.tag == "Screw")
        {
          Cover.SetActive(false);
          ScrewDriver.SetActive(false);
          // Disabling the collider keeps the sequence from restarting on a second contact.
          GetComponent<PolygonCollider2D>().enabled = false;
          GetComponent<AudioSource>().enabled = true ;
          Screw2.GetComponent<Animation>().Play("2BulbChange1Anim");
          ArrowD.SetActive(false);
          
          Invoke("t1",1.5f);
        }
    }
 	void t1(){
	   GetComponent<AudioSource>().enabled = false ;
       HandU.SetActive(true);
       ButtonU.SetActive(true);
		ScrewDriver1.transform.position = new Vector3(-683.52f, 897.2f, -30f);
       ScrewDriver1.localEulerAngles = new Vector3(0,180,0);
		ScrewDriverTransform.dragging = false;
		 ScrewDriver.SetActive(false); 
		
   }
}
