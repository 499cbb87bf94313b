/*
 * When an object tagged "Welding" enters this trigger, the welder is swapped for a dummy, this
 * object's Animator starts, and one is added to the shared "WelderCheck" count in PlayerPrefs.
 * Timed callbacks show the weld effect at 0.8 s, then at 1.8 s hide it and bring the real welder
 * back at a fixed pose.
 */
using UnityEngine;

public class L2ScratchesFilling2 : MonoBehaviour
{

    public GameObject Arrow, WelderDummy, WelderEffect, Welder;
    public Transform WelderPosition;

    /// <summary>
    /// Lets this instance add to "WelderCheck" only once.
    /// </summary>
    bool Once;
   
    void Start()
    {
        Once = true;
        // Clearing the key restarts the count, since GetInt then returns 0.
        PlayerPrefs.DeleteKey("WelderCheck");
    }

    void OnTriggerEnter2D (Collider2D col)
    {
        if(col.gameObject.tag =="Welding")
        {
            Arrow.SetActive(false);
            WelderDummy.SetActive(true);
            Welder.SetActive(false);
            GetComponent<Animator>().enabled = true;
            
            if(Once)
            {
                PlayerPrefs.SetInt("WelderCheck" , PlayerPrefs.GetInt("WelderCheck") + 1);
                Once = false;
            }

            // With the collider off, no further trigger entries arrive while the timed steps run.
            GetComponent<PolygonCollider2D>().enabled = false;
            Invoke("t1",1.8f);
            Invoke("t2",0.8f);
        }
    }
    void t2()
    {
        WelderEffect.SetActive(true);
    }
    void t1()
    {
        L2WeldingGunTransform.dragging = false;
        WelderDummy.SetActive(false);
        WelderEffect.SetActive(false);
        WelderPosition.transform.position = new Vector3(-683.52f,897.2f,-17.88257f);
        WelderPosition.localEulerAngles = new Vector3(0,180,0);
        Welder.SetActive(true);
    }
    void Update()
    {
        
    }
}
