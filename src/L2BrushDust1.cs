/*
 * First brushing stage. When a collider tagged Brush enters, it starts the brush sound and
 * animation, and after one second it arms the second stage by enabling Brush2's collider and
 * showing Arrow2.
 */
using UnityEngine;

public class L2BrushDust1 : MonoBehaviour
{


    public GameObject Brush1;

    public GameObject Brush2;
 

    public GameObject Arrow1;
 

    public GameObject Arrow2;

    public GameObject BrushEffect;






    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.gameObject.tag == "Brush")
        {

            Arrow1.SetActive(false);
            GetComponent<AudioSource>().enabled = true;
            Brush1.GetComponent<Animator>().enabled = true;
            Brush1.GetComponent<BoxCollider2D>().enabled = false;
            // With these delays, t2 runs at 0.3 seconds and shows the effect mid-stroke, then t1
            // at 1 second stops the sound. Disabling Brush1's collider just before keeps this from
            // being scheduled twice.
            Invoke("t1", 1f);
            Invoke("t2", 0.3f);
        }
    }

    void t2()
    {
        BrushEffect.SetActive(true);
    }


    void t1()
    {
        GetComponent<AudioSource>().enabled = false;
        Arrow2.SetActive(true);
        Brush2.GetComponent<BoxCollider2D>().enabled = true;

    }
 


    // Update is called once per frame
    void Update()
    {

    }
}
