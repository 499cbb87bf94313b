/*
 * When a collider tagged Inflator enters this trigger, turns on this object's sound, the left air
 * effect and the L3CarTyreTimerL timer, and plays CarInflator1 on the inflator. On exit it
 * reverses each step and plays CarInflator2.
 */
using UnityEngine;

public class L3CarTyreCheckL : MonoBehaviour
{

    public GameObject CarInflatorAir;
    public GameObject CarInflatorAirL;

    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.gameObject.tag == "Inflator")
        {
            GetComponent<AudioSource>().enabled = true;
            CarInflatorAirL.SetActive(true);
            // Update only runs on an enabled component, so the timer counts only between this
            // enter and the matching exit.
            CarInflatorAir.GetComponent<L3CarTyreTimerL>().enabled = true;
            CarInflatorAir.GetComponent<Animation>().Play("CarInflator1");
        }
    }

    void OnTriggerExit2D(Collider2D col)
    {
        if (col.gameObject.tag == "Inflator")
        {
            GetComponent<AudioSource>().enabled = false;
            CarInflatorAirL.SetActive(false);
            CarInflatorAir.GetComponent<L3CarTyreTimerL>().enabled = false;
            CarInflatorAir.GetComponent<Animation>().Play("CarInflator2");
        }
    }
}
