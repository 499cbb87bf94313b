/*
 * When an object tagged "Welding" enters this trigger, the welder is replaced by a dummy, this
 * object's Animator is enabled, and the shared "WelderCheck" PlayerPrefs count goes up by one. Two
 * delayed calls follow: the weld effect appears at 0.8 s, and at 1.8 s it is hidden and the real
 * welder returns at a fixed pose.
 */
using UnityEngine;

public class L2ScratchesFilling3 : MonoBehaviour
{

    public GameObject Arrow, WelderDummy, WelderEffect, Welder;
    public Transform WelderPosition;

    /// <summary>
    /// Limits this instance to a single increment of "WelderCheck".
    /// </summary>
    bool Once;
   
    void Start()
    {
        Once = true;
        // Deleting the key makes the count start again from 0.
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

            // Turning the collider off blocks repeat entries during the delayed steps.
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
