/*
 * Reacts to the hammer hitting this object. A trigger from an object tagged Harmmer swaps the real
 * hammer for a dummy, starts the Animator, adds one hit to the PlayerPrefs key HarmerCheck,
 * disables this object's collider and schedules timed steps with Invoke. Start deletes HarmerCheck
 * so the count begins again from zero.
 */
using UnityEngine;

public class L3CheckHarmer : MonoBehaviour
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
    /// Timeline from the hit at 0 s: H1 turns the sound on at 0.4 s, H2 turns it off at 0.6 s, H3
    /// turns it on at 1.1 s and H4 turns it off at 1.3 s. t2 shows the effect at 0.8 s, and t1
    /// restores the hammer at 1.8 s.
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
                // Once limits this object to one increment. A missing key reads as 0, so the first
                // hit stores 1.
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
    /// Clears L3HarmerTransform.dragging, hides the dummy and the effect, and puts the hammer back
    /// at a fixed position and rotation before showing it.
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
