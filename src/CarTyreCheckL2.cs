/*
 * Starts inflation on the left side while this object overlaps a collider tagged "Inflator2". It
 * enables the audio and the left air effect, enables CarInflatorTimeL2 on the inflator and plays
 * "CarInflator1". Exit reverses these and plays "CarInflator2".
 */
using UnityEngine;

public class CarTyreCheckL2 : MonoBehaviour
{
    public GameObject CarInflatorAir;
    public GameObject CarInflatorAirL;

    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.gameObject.tag == "Inflator2")
        {
            GetComponent<AudioSource>().enabled = true;
            CarInflatorAirL.SetActive(true);
            // Only CarInflatorTimeL2 is toggled here; any CarTyreTimerL on the same object keeps
            // whatever state it had.
            CarInflatorAir.GetComponent<CarInflatorTimeL2>().enabled = true;
            CarInflatorAir.GetComponent<Animation>().Play("CarInflator1");

        }
    }
    void OnTriggerExit2D(Collider2D col)
    {
        if (col.gameObject.tag == "Inflator2")
        {
            GetComponent<AudioSource>().enabled = false;
            CarInflatorAirL.SetActive(false);
            CarInflatorAir.GetComponent<CarInflatorTimeL2>().enabled = false;
            CarInflatorAir.GetComponent<Animation>().Play("CarInflator2");
        }
    }
}
