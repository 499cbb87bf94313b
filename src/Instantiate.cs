/*
 * Spawns a copy of Environment at Point1 on start. Each time a collider tagged Env enters this
 * object's 3D trigger, it turns I1 off, turns I2 on and spawns another copy at Point2, so repeated
 * entries keep adding copies.
 */
using UnityEngine;

public class Instantiate : MonoBehaviour
{


    public GameObject Point1;
    public GameObject Point2;
    public GameObject I1;
    public GameObject I2;
    public GameObject Environment;





    void Start()
    {
        Instantiate(Environment, Point1.transform.position, Point1.transform.rotation);

    }


    void Update()
    {

    }

    void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.tag == "Env")
        {
            I1.SetActive(false);
            I2.SetActive(true);
            Instantiate(Environment, Point2.transform.position, Point2.transform.rotation);


        }
    }

}
