/*
 * Starts left-tyre inflation while this object overlaps a collider tagged "Inflator". It enables
 * this object's audio, shows the left air effect, enables CarTyreTimerL on the inflator and plays
 * its "CarInflator1" clip. Exit undoes each step and plays "CarInflator2".
 */
using UnityEngine;

public class CarTyreCheckL : MonoBehaviour
{
    public GameObject CarInflatorAir;
    public GameObject CarInflatorAirL;

    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.gameObject.tag == "Inflator")
        {
            GetComponent<AudioSource>().enabled = true;
            CarInflatorAirL.SetActive(true);
            // Enabling the component lets its Update run, and that is what advances the shared
            // left-tyre tick counter.
            CarInflatorAir.GetComponent<CarTyreTimerL>().enabled = true;
            CarInflatorAir.GetComponent<Animation>().Play("CarInflator1");

        }
    }
    void OnTriggerExit2D(Collider2D col)
    {
        if (col.gameObject.tag == "Inflator")
        {
            GetComponent<AudioSource>().enabled = false;
            CarInflatorAirL.SetActive(false);
            CarInflatorAir.GetComponent<CarTyreTimerL>().enabled = false;
            CarInflatorAir.GetComponent<Animation>().Play("CarInflator2");
        }
    }
}
