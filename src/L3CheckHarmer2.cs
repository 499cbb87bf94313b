/*
 * Handles the hammer hitting this second target and follows the same steps as L3CheckHarmer. It
 * deletes HarmerCheck in Start and adds one to it on the first Harmmer trigger. It then plays a
 * timed sound, effect and reset sequence through Invoke.
 */
using UnityEngine;

public class L3CheckHarmer2 : MonoBehaviour
{

   
    public GameObject Arrow;
    public GameObject HarmerDummy;
    public GameObject HarmerEffect;

    public GameObject Harmer;
    public Transform HarmerPosition;



    bool Once;
    // Use this for initialization
    void Start()
    {
        Once = true;
         PlayerPrefs.DeleteKey("HarmerCheck");
    }


    /// <summary>
    /// Disabling the BoxCollider2D stops further triggers, and nothing in this class turns it back
    /// on. The sounds run from H1 at 0.4 s to H4 at 1.3 s, the effect appears at 0.8 s, and t1
    /// resets the hammer at 1.8 s.
    /// </summary>
    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.gameObject.tag == "Harmmer")
        {
            
            Arrow.SetActive(false);
            HarmerDummy.SetActive(true);
            Harmer.SetActive(false);
            GetComponent<Animator>().enabled = true;
            if (Once)
            {
                // Shares the HarmerCheck key with the other hammer targets. Each instance adds at
                // most 1 because of Once.
                PlayerPrefs.SetInt("HarmerCheck", PlayerPrefs.GetInt("HarmerCheck") + 1);
                Once = false;
            }

            GetComponent<BoxCollider2D>().enabled = false;
            Invoke("t1", 1.8f);
            Invoke("t2", 0.8f);
            Invoke("H1", 0.4f);
        }
    }


    void H1()
    {
        GetComponent<AudioSource>().enabled = true;

        Invoke("H2", 0.2f);
    }

    void H2()
    {
        GetComponent<AudioSource>().enabled = false;
        Invoke("H3", 1f * 0.5f);
    }
    void H3()
    {
        GetComponent<AudioSource>().enabled = true;
        Invoke("H4", 1f * 0.2f);
    }
    void H4()
    {
        GetComponent<AudioSource>().enabled = false;

    }

    void t2()
    {
        HarmerEffect.SetActive(true);
    }

    /// <summary>
    /// Ends the strike: it releases the drag flag, then moves and rotates the hammer to its fixed
    /// start pose before showing it again.
    /// </summary>
    void t1()
    {
        L3HarmerTransform.dragging = false;
        HarmerDummy.SetActive(false);
        HarmerEffect.SetActive(false);
        HarmerPosition.transform.position = new Vector3(-683.52f, 897.2f, -17.88257f);
        HarmerPosition.localEulerAngles = new Vector3(0, 180, 0);
        Harmer.SetActive(true);
       
    }
    void Update()
    {
        

    }
}
