/*
 * Right tyre stage that follows L2TyreL, which enables this collider. On a "ScrewTyre" hit, it
 * runs the ring animation and sound for 5.5 seconds. Then it shows the left tyre button and its
 * hand hint, and disables itself.
 */
using UnityEngine;

public class L2TyreR : MonoBehaviour
{
    public GameObject ScrewTransform;
    public Transform ScrewTransform1;
    public GameObject TyreLButton;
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
        if (col.gameObject.tag == "ScrewTyre")
        {
            ScrewTransform.SetActive(false);
            Arrow2.SetActive(false);
            Ring.GetComponent<Animator>().enabled = true;
            GetComponent<AudioSource>().enabled = true;
            // Disabling the collider keeps the 5.5 s sequence from being triggered again.
            GetComponent<BoxCollider2D>().enabled = false;
            Invoke("t1", 5.5f);


        }
    }
    /// <summary>
    /// Unlike L2TyreL, this does not reset the tool position or its drag flag.
    /// </summary>
    void t1()
    {
        GetComponent<AudioSource>().enabled = false;
        Ring.GetComponent<Animator>().enabled = false;
        TyreLButton.SetActive(true);
        Hand1.SetActive(true);
        GetComponent<L2TyreR>().enabled = false;

    }
}
