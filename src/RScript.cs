/*
 * Reacts to an object tagged "R" entering this trigger. It shows both sparks, starts Red's
 * animator and hides the red arrow and RTransform; 2 seconds later t1 hides the sparks and shows
 * the yellow arrow and YTransform.
 */
using UnityEngine;

public class RScript : MonoBehaviour {

    public GameObject SparkR1;
    public GameObject SparkR2;
    public GameObject Red;
    public GameObject ArrowRed;
    public GameObject RTransform;
    public GameObject ArrowYellow;
    public GameObject YTransform;
    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.gameObject.tag == "R")
        {
            // Turning this collider off first lets the handler run only once, so t1 is scheduled a
            // single time.
            GetComponent<PolygonCollider2D>().enabled = false;
            SparkR1.SetActive(true);
            SparkR2.SetActive(true);
            Red.GetComponent<Animator>().enabled = true;
            ArrowRed.gameObject.SetActive(false);
            RTransform.SetActive(false);
            Invoke("t1", 2.0f);
          

        }
    }
    void t1()
    {
        SparkR1.SetActive(false);
        SparkR2.SetActive(false);
        ArrowYellow.gameObject.SetActive(true);
        YTransform.SetActive(true);
    }

}
