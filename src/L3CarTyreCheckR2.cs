/*
 * When a collider tagged Inflator2 enters this trigger, turns on this object's sound and the
 * L3CarInflatorTimeR2 timer, plays CarInflator1 and shows the right air effect. On exit it undoes
 * each step and plays CarInflator2.
 */
using UnityEngine;

public class L3CarTyreCheckR2 : MonoBehaviour
{

    public GameObject CarInflatorAir;
    public GameObject CarInflatorAirR;

    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.gameObject.tag == "Inflator2")
        {
            GetComponent<AudioSource>().enabled = true;
            // Update only runs on an enabled component, so this timer counts only while the
            // overlap lasts.
            CarInflatorAir.GetComponent<L3CarInflatorTimeR2>().enabled = true;
            CarInflatorAir.GetComponent<Animation>().Play("CarInflator1");
            CarInflatorAirR.SetActive(true);
        }
    }

    void OnTriggerExit2D(Collider2D col)
    {
        if (col.gameObject.tag == "Inflator2")
        {
            GetComponent<AudioSource>().enabled = false;
            CarInflatorAir.GetComponent<L3CarInflatorTimeR2>().enabled = false;
            CarInflatorAir.GetComponent<Animation>().Play("CarInflator2");
            CarInflatorAirR.SetActive(false);
        }
    }
}
