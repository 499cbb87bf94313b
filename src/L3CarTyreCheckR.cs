/*
 * When a collider tagged Inflator enters this trigger, turns on this object's sound and the
 * L3CarTyreTimerR timer, plays CarInflator1 and shows the right air effect. On exit it reverses
 * each step and plays CarInflator2.
 */
using UnityEngine;

public class L3CarTyreCheckR : MonoBehaviour
{
    public GameObject CarInflatorAir;
    public GameObject CarInflatorAirR;

    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.gameObject.tag == "Inflator")
        {
            GetComponent<AudioSource>().enabled = true;
            // Update only runs on an enabled component, so this timer counts only between enter
            // and exit.
            CarInflatorAir.GetComponent<L3CarTyreTimerR>().enabled = true;
            CarInflatorAir.GetComponent<Animation>().Play("CarInflator1");
            CarInflatorAirR.SetActive(true);
        }
    }

    void OnTriggerExit2D(Collider2D col)
    {
        if (col.gameObject.tag == "Inflator")
        {
            GetComponent<AudioSource>().enabled = false;
            CarInflatorAir.GetComponent<L3CarTyreTimerR>().enabled = false;
            CarInflatorAir.GetComponent<Animation>().Play("CarInflator2");
            CarInflatorAirR.SetActive(false);
        }
    }
}
