/*
 * Each time a 2D collider tagged Env enters the trigger, spawns another copy of Environment at
 * Point2's position and rotation.
 */
using UnityEngine;

public class Instantiate2 : MonoBehaviour
{


    public GameObject Point1;
    public GameObject Point2;
    public GameObject Environment;





    void Start()
    {


    }


    void Update()
    {

    }

    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.gameObject.tag == "Env")
        {
            Instantiate(Environment, Point2.transform.position, Point2.transform.rotation);

        }
    }

}
