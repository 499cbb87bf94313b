/*
 * Handles removing the second screw, the step enabled by L2Screw1TriggerEnter: contact with an
 * object tagged "Screw" hides the cover and screwdriver, disables this collider, and plays the
 * screw animation with sound. After 1.5 s, t1 stops the sound and the drag and parks the driver at
 * a fixed pose while leaving it hidden. It then shows HandU and ButtonU.
 */
using UnityEngine;

public  class L2Screw2TriggerEnter : MonoBehaviour
{
  public GameObject Cover,HandU,ButtonU;
  public GameObject ScrewDriver;
  public Transform ScrewDriver1;
  public GameObject Screw2;
  public GameObject ArrowD;
  public GameObject Screw2Dummy;
  
    

    void OnTriggerEnter2D (Collider2D col)
    {
        if(col.gameObject.tag == "Screw")
        {
            Cover.SetActive(false);
            ScrewDriver.SetActive(false);
            GetComponent<PolygonCollider2D>().enabled = false;
            GetComponent<AudioSource>().enabled = true;
            Screw2.GetComponent<Animation>().Play("2BulbChange1Anim");
            ArrowD.SetActive(false);
            Invoke("t1",1.5f);
        }
    }
    void t1()
    {
        GetComponent<AudioSource>().enabled = false;
        HandU.SetActive(true);
        ButtonU.SetActive(true);
        ScrewDriver1.transform.position = new Vector3(-683.52f,897.2f,-30f);
        ScrewDriver1.localEulerAngles = new Vector3(0,180,0);
        L2ScrewDriverTransform.dragging = false;
        ScrewDriver.SetActive(false);
    }
}
