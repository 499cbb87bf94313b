/*
 * Reacts when an object tagged "Harmmer" enters this trigger. It swaps the hammer for a dummy,
 * starts the Animator, adds 1 to the PlayerPrefs counter HarmerCheck and disables its own
 * BoxCollider2D so that it reacts only once. Invoke calls then pulse the AudioSource on at 0.4 s,
 * off at 0.6, on at 1.1 and off at 1.3, and show HarmerEffect at 0.8 s. At 1.8 s the hammer's pose
 * is reset and the hammer is reactivated.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class L2CheckHarmer  : MonoBehaviour
{
     public GameObject Arrow;
     public GameObject HarmerDummy;
    public GameObject HarmerEffect;
    public GameObject Harmer;
    public Transform HarmerPosition;
    bool Once;
    void Start()
    {
        Once=true;
        // HarmerCheck is deleted on start, so the count begins at 0 on each scene load; every
        // instance clears and increments this same key.
        PlayerPrefs.DeleteKey("HarmerCheck");
    }
    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.gameObject.tag=="Harmmer")
        {
             
            
        Arrow.SetActive(false);
            HarmerDummy.SetActive(true);
            Harmer.SetActive(false);
            GetComponent<Animator>().enabled = true;
              if (Once==true)
        {
            PlayerPrefs.SetInt("HarmerCheck", PlayerPrefs.GetInt("HarmerCheck") + 1);
            Once=false;
        }
            GetComponent<BoxCollider2D>().enabled = false;
            Invoke("t1", 1.8f);
            Invoke("t2", .8f);
         
            Invoke("H1", .4f);
        }

    }
    void H1()
    {
        GetComponent<AudioSource>().enabled = true;

        Invoke("H2", .2f);
    }
    void H2()
    {
        GetComponent<AudioSource>().enabled = false;
        Invoke("H3", .5f);
    }
    void H3()
    {
        GetComponent<AudioSource>().enabled = true;
        Invoke("H4", .2f);
    }
    void H4()
    {
        GetComponent<AudioSource>().enabled = false;

    }

    void t2()
    {
        HarmerEffect.SetActive(true);
    }

    void t1()
    {
        L2HarmerTransform.dragging = false;
        HarmerDummy.SetActive(false);
        HarmerEffect.SetActive(false);
        HarmerPosition.transform.position = new Vector3(-683.52f, 897.2f, -17.88257f);
        HarmerPosition.localEulerAngles = new Vector3(0f,180f,0f);
        Harmer.SetActive(true);

    }
    void Update()
    {
    }
}
