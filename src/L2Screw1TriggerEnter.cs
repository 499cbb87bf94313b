/*
 * Handles removing the first screw: when an object tagged "Screw" enters, the screwdriver is
 * hidden, this collider is disabled, and the screw animation plays with sound. After 1.5 s, t1
 * silences the sound, ends the drag in L2ScrewDriverTransform, and returns the driver to a fixed
 * pose. It also enables the second screw's collider and the down arrow, which opens the next step.
 */
using UnityEngine;

public  class L2Screw1TriggerEnter : MonoBehaviour
{
  public GameObject ScrewDriver;
  public Transform ScrewDriver1;
  public GameObject Screw1;
  public GameObject ArrowU;
  public GameObject ArrowD;
  public GameObject Screw2Dummy;
  
    void OnTriggerEnter2D (Collider2D col)
    {
        if(col.gameObject.tag == "Screw")
        {
            ScrewDriver.SetActive(false);
            GetComponent<PolygonCollider2D>().enabled = false;
            GetComponent<AudioSource>().enabled = true;
            Screw1.GetComponent<Animation>().Play("BulbChange1Anim");
            ArrowU.SetActive(false);
            Invoke("t1",1.5f);
        }
    }
    void t1()
    {
        GetComponent<AudioSource>().enabled = false;
        ScrewDriver1.transform.position = new Vector3(-683.52f,897.2f,-30f);
        ScrewDriver1.localEulerAngles = new Vector3(0,180,0);
        L2ScrewDriverTransform.dragging = false;
        ScrewDriver.SetActive(true);
        Screw2Dummy.GetComponent<PolygonCollider2D>().enabled = true;
        ArrowD.SetActive(true);
    }
}
