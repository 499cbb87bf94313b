/*
 * First stage of the left tyre: a drag tool tagged "ScrewTyre" touching this collider plays the
 * ring animation and a sound for 5.5 seconds. After that, t1 puts the tool back at its start and
 * hands the step on to the right tyre by enabling TyreR's collider.
 */
using UnityEngine;

public class L2TyreL : MonoBehaviour
{


    public GameObject MoreScrew;
    public GameObject ScrewTransform;
    public Transform ScrewTransform1;
    public GameObject Ring;
    public GameObject Arrow1;
    public GameObject Arrow2;
    public GameObject TyreR;


    void Start()
    {

    }

    void Update()
    {

    }

    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.gameObject.tag == "ScrewTyre")
        {
            MoreScrew.SetActive(false);
            ScrewTransform.SetActive(false);
            Arrow1.SetActive(false);
            Ring.GetComponent<Animator>().enabled = true;
            // Turning off this collider blocks a second trigger while the 5.5 s sequence is
            // running.
            GetComponent<BoxCollider2D>().enabled = false;
            GetComponent<AudioSource>().enabled = true;

            Invoke("t1", 5.5f);


        }
    }
    void t1()
    {
        ScrewTransform.SetActive(true);
        // Clears the drag flag before moving the tool, so L2ScrewTyre2Transform does not pull it
        // back to the cursor.
        L2ScrewTyre2Transform.dragging = false;
        GetComponent<AudioSource>().enabled = false;
        ScrewTransform1.transform.position = new Vector3(-682.21f, 897.2f, -30);
        ScrewTransform1.localEulerAngles = new Vector3(0, 180, 0);
        TyreR.GetComponent<BoxCollider2D>().enabled = true;
        Arrow2.SetActive(true);
        Ring.GetComponent<Animator>().enabled = false;
        // Turns this stage off once it is done; TyreR's collider, enabled above, is now the active
        // target.
        GetComponent<L2TyreL>().enabled = false;
    }


}
