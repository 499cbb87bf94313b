/*
 * Runs the first screw step: when a collider tagged "Screw" enters this trigger, it hides the
 * screwdriver and plays the screw animation with sound. Then, 1.5 seconds later, t1 resets the
 * screwdriver and enables the second screw's collider.
 */
using UnityEngine;

public class L3Screw1TriggerEnter : MonoBehaviour {
    public GameObject ScrewDriver;
    public Transform ScrewDriver1;
    public GameObject Screw1;
    public GameObject ArrowU;
    public GameObject ArrowD;
    public GameObject Screw2Dummy;

    void OnTriggerEnter2D(Collider2D col) {
        if (col.gameObject.tag == "Screw") {
            ScrewDriver.SetActive(false);
            // Turning off this collider stops any further trigger entries on it.
            GetComponent<PolygonCollider2D>().enabled = false;
            GetComponent<AudioSource>().enabled = true;
            Screw1.GetComponent<Animation>().Play("BulbChange1Anim");
            ArrowU.SetActive(false);
            Invoke("t1", 1.5f);
        }
    }
    void t1() {
        GetComponent<AudioSource>().enabled = false;
        ScrewDriver1.transform.position = new Vector3(-683.52f, 897.2f, -30f);
        ScrewDriver1.localEulerAngles = new Vector3(0, 180.0f, 0);
        // Clears the static flag that L3ScrewDriverTransform.Update reads, which stops it from
        // moving its object to the mouse.
        L3ScrewDriverTransform.dragging = false;
        ScrewDriver.SetActive(true);
        Screw2Dummy.GetComponent<PolygonCollider2D>().enabled = true;
        ArrowD.SetActive(true);
    }
}
