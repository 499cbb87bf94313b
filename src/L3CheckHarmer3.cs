/*
 * Handles a hammer strike on a third target, with the same behaviour as L3CheckHarmer. A Harmmer
 * trigger hides the arrow and the real hammer, shows a dummy, counts the hit in HarmerCheck and
 * schedules sound, effect and reset steps.
 */
using UnityEngine;

public class L3CheckHarmer3 : MonoBehaviour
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
    /// Every scheduled delay counts from this trigger. H1 to H4 toggle the AudioSource at 0.4, 0.6,
    /// 1.1 and 1.3 s, t2 fires at 0.8 s and t1 at 1.8 s.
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
                // Reads the shared count and writes it back plus one. Once keeps this to a single
                // increment for this object.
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
    /// Runs last, at 1.8 s. It removes the effect and dummy and returns the hammer to a fixed
    /// position with a 180 degree turn about Y.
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
