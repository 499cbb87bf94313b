/*
 * Starts right-side inflation while this object overlaps a collider tagged "Inflator2". It enables
 * the audio and CarInflatorTimeR2 on the inflator, plays "CarInflator1" and shows the right air
 * effect. Exit reverses these and plays "CarInflator2".
 */
using UnityEngine;

public class CarTyreCheckR2 : MonoBehaviour
{
    public GameObject CarInflatorAir;
    public GameObject CarInflatorAirR;

    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.gameObject.tag == "Inflator2")
        {
            GetComponent<AudioSource>().enabled = true;
            // Only CarInflatorTimeR2 is toggled here; any CarTyreTimerR on the same object keeps
            // whatever state it had.
            CarInflatorAir.GetComponent<CarInflatorTimeR2>().enabled = true;
            CarInflatorAir.GetComponent<Animation>().Play("CarInflator1");
            CarInflatorAirR.SetActive(true);
        }
    }
    void OnTriggerExit2D(Collider2D col)
    {
        if (col.gameObject.tag == "Inflator2")
        {
            GetComponent<AudioSource>().enabled = false;
            CarInflatorAir.GetComponent<CarInflatorTimeR2>().enabled = false;
            CarInflatorAir.GetComponent<Animation>().Play("CarInflator2");
            CarInflatorAirR.SetActive(false);
        }
    }
}
