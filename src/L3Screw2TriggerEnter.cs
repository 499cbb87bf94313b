/*
 * Runs the second screw step in the same way as the first. When a collider tagged "Screw" enters
 * this trigger, it hides the cover and the screwdriver and plays the second screw animation with
 * sound. 1.5 seconds later, t1 silences the sound, shows HandU and ButtonU, resets the
 * screwdriver's pose and clears the shared drag flag.
 */
using UnityEngine;

public class L3Screw2TriggerEnter : MonoBehaviour {
    public GameObject Cover;
    public GameObject HandU;
    public GameObject ButtonU;
    public GameObject ScrewDriver;
    public Transform ScrewDriver1;
    public GameObject Screw2;
    public GameObject ArrowD;
    public GameObject Screw2Dummy;

    void OnTriggerEnter2D(Collider2D col) {
        if (col.gameObject.tag == "Screw") {
            Cover.SetActive(false);
            ScrewDriver.SetActive(false);
            GetComponent<PolygonCollider2D>().enabled = false;
            GetComponent<AudioSource>().enabled = true;
            Screw2.GetComponent<Animation>().Play("2BulbChange1Anim");
            ArrowD.SetActive(false);
            Invoke("t1", 1.5f);
        }
    }
    void t1() {
        GetComponent<AudioSource>().enabled = false;
        HandU.SetActive(true);
        ButtonU.SetActive(true);
        ScrewDriver1.transform.position = new Vector3(-683.52f, 897.2f, -30f);
        ScrewDriver1.localEulerAngles = new Vector3(0, 180.0f, 0);
        L3ScrewDriverTransform.dragging = false;
        // Unlike the first step, the screwdriver stays hidden after the reset.
        ScrewDriver.SetActive(false);
    }
}
