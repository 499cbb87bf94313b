/*
 * While a collider tagged Dry overlaps this trigger, turns on the L3DryTimer component, the car's
 * Animator and six drying effects, and turns them all off when that collider leaves.
 */
using UnityEngine;

public class L3CarTriggerDryEnter : MonoBehaviour
{
    public GameObject DryTimeScript;
    public GameObject Car;
    public GameObject Dry1Effect;
    public GameObject Dry2Effect;
    public GameObject Dry3Effect;
    public GameObject Dry4Effect;
    public GameObject Dry5Effect;
    public GameObject Dry6Effect;


    /// <summary>
    /// Stay runs on every physics step during the overlap, so these are enabled again each step
    /// even if something else turned them off in the meantime.
    /// </summary>
    void OnTriggerStay2D(Collider2D col)
    {
        if (col.gameObject.tag == "Dry")
        {
            DryTimeScript.GetComponent<L3DryTimer>().enabled = true;
            Car.GetComponent<Animator>().enabled = true;
            Dry1Effect.SetActive(true);
            Dry2Effect.SetActive(true);
            Dry3Effect.SetActive(true);
            Dry4Effect.SetActive(true);
            Dry5Effect.SetActive(true);
            Dry6Effect.SetActive(true);
        }
    }

    void OnTriggerExit2D(Collider2D col)
    {
        if (col.gameObject.tag == "Dry")
        {
            // Disabling the timer component stops its Update calls until the next overlap enables
            // it again.
            DryTimeScript.GetComponent<L3DryTimer>().enabled = false;
            Car.GetComponent<Animator>().enabled = false;
            Dry1Effect.SetActive(false);
            Dry2Effect.SetActive(false);
            Dry3Effect.SetActive(false);
            Dry4Effect.SetActive(false);
            Dry5Effect.SetActive(false);
            Dry6Effect.SetActive(false);
        }
    }
}
