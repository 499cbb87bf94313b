/*
 * Fourth mud patch using the shared RustRemoverCheck count. A RustRemover-tagged trigger starts
 * the cleaning animation, swaps the bottle for a dummy and counts the patch once. Delayed calls
 * then show and hide the spray and reset the bottle.
 */
using UnityEngine;

public class L3Mud4 : MonoBehaviour
{
    public GameObject Arrow;
    public GameObject SprayBottleDummy;
    public GameObject SprayBottleEffect;
    public GameObject RustRemover;
    public Transform RustRemoverPosition;
    bool Once;

    // Use this for initialization
    void Start()
    {
        Once = true;
        // This reset is repeated by the other three Mud scripts in their own Start.
        PlayerPrefs.DeleteKey("RustRemoverCheck");
    }

    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.gameObject.tag == "RustRemover")
        {
            Arrow.SetActive(false);
            SprayBottleDummy.SetActive(true);
            RustRemover.SetActive(false);
            GetComponent<Animator>().enabled = true;
            // The count is read, then written back plus one. With three patches done, the read
            // gives 3 and 4 is stored.
            if (Once == true)
            {
                PlayerPrefs.SetInt("RustRemoverCheck", PlayerPrefs.GetInt("RustRemoverCheck") + 1);
                Once = false;
            }
            // Turning off the trigger collider keeps the animation and the timers from restarting.
            GetComponent<BoxCollider2D>().enabled = false;
            // With these delays the dummy bottle stays out for 1.8 s and the effect for the last 1
            // s of that time.
            Invoke("t1", 1.8f);
            Invoke("t2", 0.8f);

        }

    }
    void t2()
    {
        SprayBottleEffect.SetActive(true);
    }
    void t1()
    {
        // Ends the bottle drag before putting the bottle back at its fixed start pose.
        L3RustBottleTransform.dragging = false;
        SprayBottleDummy.SetActive(false);
        SprayBottleEffect.SetActive(false);
        RustRemoverPosition.transform.position = new Vector3(-683.52f, 897.2f, -17.88257f);
        RustRemoverPosition.localEulerAngles = new Vector3(0, 180, 0);
        RustRemover.SetActive(true);
    }
    // Update is called once per frame
    void Update()
    {

    }
}
