/*
 * Behaves exactly like L2CheckHarmer. A "Harmmer" trigger swaps in the dummy, starts the Animator,
 * increments HarmerCheck once and disables the collider. The AudioSource then pulses on and off at
 * 0.4, 0.6, 1.1 and 1.3 s, and HarmerEffect shows at 0.8 s. At 1.8 s the dummy and effect are
 * hidden, L2HarmerTransform.dragging is cleared, and the hammer is moved back to a fixed pose and
 * reactivated.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class L2CheckHarmer2  : MonoBehaviour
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
        // This class and L2CheckHarmer both delete and increment the same HarmerCheck key, so the
        // key counts struck targets across both.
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
