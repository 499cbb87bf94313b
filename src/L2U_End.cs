/*
 * Handles the upper screw of a bulb change. A tool tagged "Screw" hitting this polygon collider
 * hides the cover and screw sprites, plays "BulbChange2Anim" and hides the screwdriver. After 2
 * seconds, t1 shows DummyU, returns the screwdriver to a fixed start and enables ScrewD's
 * collider, which moves the step to the lower screw.
 */
using UnityEngine;

public class L2U_End : MonoBehaviour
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
            // Turning off this collider stops the same hit from starting the sequence a second
            // time.
            GetComponent<PolygonCollider2D>().enabled = false;
            CoverU.GetComponent<SpriteRenderer>().enabled = false;
            ScrewU.GetComponent<SpriteRenderer>().enabled = false;
            GetComponent<AudioSource>().enabled = true;
            ArrowU.SetActive(false);
            Screw1.GetComponent<Animation>().Play("BulbChange2Anim");
            ScrewDriver.SetActive(false);
            Invoke("t1", 2f);

        }
    }
    void t1()
    {
        DummyU.SetActive(true);
        U1.SetActive(false);

        GetComponent<AudioSource>().enabled = false;
        ScrewD.GetComponent<PolygonCollider2D>().enabled = true;
        // Clears the drag flag before moving the screwdriver, so L2ScrewDriverTransform does not
        // snap it back to the cursor.
        L2ScrewDriverTransform.dragging = false;
        ScrewDriver1.transform.position = new Vector3(-683.52f, 897.2f, -30);
        ScrewDriver1.localEulerAngles = new Vector3(0, 180, 0);
        ScrewDriver.SetActive(true);
        ArrowD.SetActive(true);
    }


}
