using UnityEngine;

/// <summary>
/// Second left-tyre pass. It reacts only once CheckComplete is true, and its t1 arms TyreR2.
/// </summary>
public class TyreL2 : MonoBehaviour
{
    /// <summary>
    /// Static, so it is shared by all instances. Nothing here resets it in Start, so it keeps its
    /// value across scene loads.
    /// </summary>
    public static bool CheckComplete = false;

    public GameObject DummyScrew;
    public GameObject RingR1;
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
        // TyreR2 sets CheckComplete back to false when its own step starts, which stops this
        // trigger from firing again.
        if (col.gameObject.tag == "ScrewTyre" && CheckComplete == true)
        {
           
            ScrewTransform.SetActive(false);
            Arrow1.SetActive(false);
            Ring.GetComponent<Animator>().enabled = true;
            GetComponent<AudioSource>().enabled = true;
            GetComponent<BoxCollider2D>().enabled = false;

            Invoke("t1", 5.5f);


        }
    }
    void t1()
    {
        GetComponent<AudioSource>().enabled = false;
        // Enables TyreR2 on RingR1 and sets its CheckComplete. That script needs the flag before
        // its trigger does anything.
        RingR1.GetComponent<TyreR2>().enabled = true;
        DummyScrew.SetActive(false);
        ScrewTransform.SetActive(true);
        ScrewTyre2Transform.dragging = false;
        TyreR2.CheckComplete = true;
        ScrewTransform1.transform.position = new Vector3(-682.21f, 897.2f, -30);
        ScrewTransform1.localEulerAngles = new Vector3(0, 180, 0);
        GetComponent<BoxCollider2D>().enabled = false;
        TyreR.GetComponent<BoxCollider2D>().enabled = true;
        Arrow2.SetActive(true);
        Ring.GetComponent<Animator>().enabled = false;


    }
}
