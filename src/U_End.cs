/*
 * When an object tagged Screw enters this trigger, shows U1, hides the CoverU and ScrewU sprites
 * and ArrowU, plays BulbChange2Anim with sound, and hides the screwdriver. Two seconds later t1
 * swaps U1 for DummyU, enables ScrewD's collider, clears ScrewDriverTransform.dragging, puts the
 * driver back at a fixed position and rotation, and shows it with ArrowD.
 */
using UnityEngine;

public class U_End : MonoBehaviour
{
    public GameObject U1;
    public GameObject DummyU;
    public GameObject ArrowU;
    public GameObject ArrowD;
    public GameObject CoverU;
    public GameObject ScrewU;
    public GameObject ScrewD;
    public GameObject Screw1;
    public GameObject ScrewDriver;
    public Transform ScrewDriver1;

    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.gameObject.tag == "Screw")
        {
            U1.SetActive(true);
            // Disabling this trigger keeps a second contact from restarting the step.
            GetComponent<PolygonCollider2D>().enabled = false;
            CoverU.GetComponent<SpriteRenderer>().enabled = false;
            ScrewU.GetComponent<SpriteRenderer>().enabled = false;
            GetComponent<AudioSource>().enabled = true;
            ArrowU.SetActive(false);
            Screw1.GetComponent<Animation>().Play("BulbChange2Anim");
            ScrewDriver.SetActive(false);
            Invoke("t1", 2.0f);
        }
    }
    void t1()
    {
        DummyU.SetActive(true);
        U1.SetActive(false);
        GetComponent<AudioSource>().enabled = false;
        ScrewD.GetComponent<PolygonCollider2D>().enabled = true;
        ScrewDriverTransform.dragging = false;
        ScrewDriver1.transform.position = new Vector3(-683.52f, 897.2f, -30);
        ScrewDriver1.localEulerAngles = new Vector3(0, 180, 0);
        ScrewDriver.SetActive(true);
        ArrowD.SetActive(true);
    }
    
}
