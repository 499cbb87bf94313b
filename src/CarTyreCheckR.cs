/*
 * Starts right-tyre inflation while this object overlaps a collider tagged "Inflator". It enables
 * this object's audio and CarTyreTimerR on the inflator, plays "CarInflator1" and shows the right
 * air effect. Exit reverses each step and plays "CarInflator2".
 */
using UnityEngine;

public class CarTyreCheckR : MonoBehaviour
{
    public GameObject CarInflatorAir;
    public GameObject CarInflatorAirR;

    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.gameObject.tag == "Inflator")
        {
            GetComponent<AudioSource>().enabled = true;
            // Enabling the component lets its Update run, and that is what advances the shared
            // right-tyre tick counter.
            CarInflatorAir.GetComponent<CarTyreTimerR>().enabled = true;
            CarInflatorAir.GetComponent<Animation>().Play("CarInflator1");
            CarInflatorAirR.SetActive(true);
        }
    }
    void OnTriggerExit2D(Collider2D col)
    {
        if (col.gameObject.tag == "Inflator")
        {
            GetComponent<AudioSource>().enabled = false;
            CarInflatorAir.GetComponent<CarTyreTimerR>().enabled = false;
            CarInflatorAir.GetComponent<Animation>().Play("CarInflator2");
            CarInflatorAirR.SetActive(false);
        }
    }
}
