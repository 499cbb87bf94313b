/*
 * While a collider tagged Flush overlaps this trigger, runs the sand and car animators, enables
 * L3FlushTimer and shows the waterfall, and switches all four off when that collider leaves.
 */
using UnityEngine;

public class L3CarTriggerEnterFlush : MonoBehaviour
{
    public GameObject Sand;
    public GameObject FlushTimeScript;
    public GameObject Car;
    public GameObject WaterFall;

    void OnTriggerStay2D(Collider2D col)
    {
        if (col.gameObject.tag == "Flush")
        {

            // Stay fires on every physics step, so these are set again throughout the overlap.
            Sand.GetComponent<Animator>().enabled = true;
            FlushTimeScript.GetComponent<L3FlushTimer>().enabled = true;
            Car.GetComponent<Animator>().enabled = true;
            WaterFall.SetActive(true);
        }
    }

    void OnTriggerExit2D(Collider2D col)
    {
        if (col.gameObject.tag == "Flush")
        {
            Sand.GetComponent<Animator>().enabled = false;
            FlushTimeScript.GetComponent<L3FlushTimer>().enabled = false;
            Car.GetComponent<Animator>().enabled = false;
            WaterFall.SetActive(false);
        }
    }
}
