/*
 * Finishes a tyre-fitting step when an object tagged ScrewTyre enters this trigger while the
 * static CheckComplete flag is set. It hides the working objects, starts the ring animation and
 * sound, then after 5.5 seconds t1 stops them and shows Score and Fuel.
 */
using UnityEngine;

public class TyreR2 : MonoBehaviour
{
    public GameObject MoreScrew;
    public GameObject B_L;
    public GameObject B_R;
    public GameObject DummyScrew;
    public GameObject Score;
    public GameObject Fuel;
    public GameObject ScrewTransform;
    public Transform ScrewTransform1;
    public GameObject Ring;
    public GameObject Hand1;
    /// <summary>
    /// Static, so one value is shared by every TyreR2; while it is false, ScrewTyre contacts are
    /// ignored.
    /// </summary>
    public static bool CheckComplete = false;
    public GameObject Arrow2;
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {

    }
    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.gameObject.tag == "ScrewTyre")
        {
            if (CheckComplete)
            {
                MoreScrew.SetActive(false);
                B_L.SetActive(false);
                B_R.SetActive(false);
                TyreL2.CheckComplete = false;
                ScrewTransform.SetActive(false);
                Arrow2.SetActive(false);

                Ring.GetComponent<Animator>().enabled = true;
                // Turning this collider off keeps a second contact from restarting the sequence
                // before t1 runs.
                GetComponent<BoxCollider2D>().enabled = false;
                GetComponent<AudioSource>().enabled = true;
                // Invoke looks t1 up by its name string, so renaming the method breaks this
                // delayed call.
                Invoke("t1", 5.5f);
            }
        }
    }
    void t1()
    {
        GetComponent<AudioSource>().enabled = false;
        B_L.SetActive(false);
        B_R.SetActive(false);
        Hand1.SetActive(false);
        DummyScrew.SetActive(false);
        Ring.GetComponent<Animator>().enabled = false;
        GetComponent<BoxCollider2D>().enabled = false;
        Score.SetActive(true);
        Fuel.SetActive(true);           
    }

}
