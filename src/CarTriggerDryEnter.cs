/*
 * Runs the drying stage while the car is inside a collider tagged "Dry". On enter it enables the
 * DryTimer component and the car's Animator and shows six effect objects, and on exit it turns the
 * same eight things back off.
 */
using UnityEngine;

public class CarTriggerDryEnter : MonoBehaviour
{
    public GameObject DryTimeScript;
    public GameObject Car;
    public GameObject Dry1Effect;
    public GameObject Dry2Effect;
    public GameObject Dry3Effect;
    public GameObject Dry4Effect;
    public GameObject Dry5Effect;
    public GameObject Dry6Effect;

    private void OnTriggerEnter2D(Collider2D col)
    {
        // Triggers with any other tag are ignored, so other zones the car passes do not touch the
        // drying objects.
        if (col.gameObject.tag == "Dry")
        {
            DryTimeScript.GetComponent<DryTimer>().enabled = true;
            Car.GetComponent<Animator>().enabled = true;
            Dry1Effect.SetActive(true);
            Dry2Effect.SetActive(true);
            Dry3Effect.SetActive(true);
            Dry4Effect.SetActive(true);
            Dry5Effect.SetActive(true);
            Dry6Effect.SetActive(true);
        }
    }
    private void OnTriggerExit2D(Collider2D col)
    {
        if (col.gameObject.tag == "Dry")
        {
            // Exit mirrors enter item for item. When adding an effect, keep both lists in step, or
            // that effect stays on after the car leaves.
            DryTimeScript.GetComponent<DryTimer>().enabled = false;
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
