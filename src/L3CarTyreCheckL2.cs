/*
 * When a collider tagged Inflator2 enters this trigger, turns on this object's sound, the left air
 * effect and the L3CarInflatorTimeL2 timer, and plays CarInflator1 on the inflator. On exit it
 * undoes each step and plays CarInflator2.
 */
using UnityEngine;

public class L3CarTyreCheckL2 : MonoBehaviour
{

    public GameObject CarInflatorAir;
    public GameObject CarInflatorAirL;

    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.gameObject.tag == "Inflator2")
        {
            GetComponent<AudioSource>().enabled = true;
            CarInflatorAirL.SetActive(true);
            // Update only runs on an enabled component, so this timer counts only while the
            // overlap lasts.
            CarInflatorAir.GetComponent<L3CarInflatorTimeL2>().enabled = true;
            CarInflatorAir.GetComponent<Animation>().Play("CarInflator1");
        }
    }

    void OnTriggerExit2D(Collider2D col)
    {
        if (col.gameObject.tag == "Inflator2")
        {
            GetComponent<AudioSource>().enabled = false;
            CarInflatorAirL.SetActive(false);
            CarInflatorAir.GetComponent<L3CarInflatorTimeL2>().enabled = false;
            CarInflatorAir.GetComponent<Animation>().Play("CarInflator2");
        }
    }
}
