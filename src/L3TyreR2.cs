using UnityEngine;

/// <summary>
/// Last screw step. It needs CheckComplete, which L3TyreL2 sets. Finishing it shows Score and Fuel.
/// </summary>
public class L3TyreR2 : MonoBehaviour
{

    public static bool CheckComplete = false;

    public GameObject B_L;
    public GameObject B_R;
    public GameObject DummyScrew;
    public GameObject Score;
    public GameObject Fuel;
    public GameObject ScrewTransform;
    public Transform ScrewTransform1;
    public GameObject Ring;
    public GameObject Hand1;
    public GameObject Arrow2;
    void Start()
    {

    }

    void Update()
    {

    }

    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.gameObject.tag == "ScrewTyre" && CheckComplete == true)
        {
            B_L.SetActive(false);
            B_R.SetActive(false);
            // Clears L3TyreL2's flag, so the second left-tyre step cannot fire again once this
            // step has begun.
            L3TyreL2.CheckComplete = false;
            ScrewTransform.SetActive(false);
            Arrow2.SetActive(false);
            Ring.GetComponent<Animator>().enabled = true;
            // The collider goes off at once, so another touch during the 5.5 s cannot start the
            // step again.
            GetComponent<BoxCollider2D>().enabled = false;
            GetComponent<AudioSource>().enabled = true; 

            Invoke("t1", 5.5f);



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
        // Score and Fuel appear only after the 5.5 s ring animation delay.
        Score.SetActive(true);
        Fuel.SetActive(true);
    }
}
