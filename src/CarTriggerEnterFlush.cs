/*
 * Runs the flush stage while the car is inside a collider tagged "Flush". On enter it enables the
 * sand and car Animators and the FlushTimer and shows the waterfall, and on exit it turns those
 * same four back off.
 */
using UnityEngine;

public class CarTriggerEnterFlush : MonoBehaviour
{
    public GameObject Sand;
    public GameObject FlushTimeScript;
    public GameObject Car;
    public GameObject WaterFall;

    private void OnTriggerEnter2D(Collider2D col)
    {
        if (col.gameObject.tag == "Flush")
        {
            Sand.GetComponent<Animator>().enabled = true;
            FlushTimeScript.GetComponent<FlushTimer>().enabled = true;
            Car.GetComponent<Animator>().enabled = true;
            WaterFall.SetActive(true);
        }
    }
    private void OnTriggerExit2D(Collider2D col)
    {
        // Only the tag is checked, so leaving any Flush-tagged collider switches everything off.
        if (col.gameObject.tag == "Flush")
        {
            Sand.GetComponent<Animator>().enabled = false;
            FlushTimeScript.GetComponent<FlushTimer>().enabled = false;
            Car.GetComponent<Animator>().enabled = false;
            WaterFall.SetActive(false);
        }
    }
}
