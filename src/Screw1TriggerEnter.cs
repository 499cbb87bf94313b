/*
 * Removes the first screw when a "Screw"-tagged collider enters this trigger. It hides the driver
 * and plays the screw animation and sound, and 1.5 s later it returns the driver to a fixed pose
 * and arms the second screw's collider.
 */
using UnityEngine;

public class Screw1TriggerEnter : MonoBehaviour {
    public GameObject ScrewDriver;
	public Transform ScrewDriver1;
    public GameObject Screw1;
   public GameObject ArrowU;
   public GameObject ArrowD;
   public GameObject Screw2Dummy;
    void OnTriggerEnter2D(Collider2D col) {
        if(col.gameObject.tag == "Screw")
        {
          
          ScrewDriver.SetActive(false);
          GetComponent<PolygonCollider2D>().enabled = false;
          GetComponent<AudioSource>().enabled = true ;
          Screw1.GetComponent<Animation>().Play("BulbChange1Anim");
          ArrowU.SetActive(false);
          
          Invoke("t1",1.5f);
        }
    }
 	void t1(){
	   GetComponent<AudioSource>().enabled = false ;
		ScrewDriver1.transform.position = new Vector3(-683.52f, 897.2f, -30f);
       ScrewDriver1.localEulerAngles = new Vector3(0,180,0);
		ScrewDriverTransform.dragging = false;
		 ScrewDriver.SetActive(true); 
		 // Enabling Screw2Dummy's collider lets the next screw react only after this one finishes.
		 Screw2Dummy.GetComponent<PolygonCollider2D>().enabled = true ;
		ArrowD.SetActive(true);
   }
}
