using UnityEngine;

public class WashCarTransform : MonoBehaviour
{
    public static bool Car;
    public GameObject Wheel1;
    public GameObject Wheel2;
    // Start is called before the first frame update
    void Start()
    {
        // The car drives left at 3.3 units per second for 2.2 s, about 7.26 units. Then t1 stops
        // it and both wheels.
        Car = true;
        Invoke("t1", 2.2f);
    }

    // Update is called once per frame
    void Update()
    {
        if (Car)
        {
            transform.Translate(-3.3f * Time.deltaTime, 0, 0);
            Wheel1.GetComponent<TyreRotation2>().enabled = true;
            Wheel2.GetComponent<TyreRotation2>().enabled = true;
        }
    }
        void t1()
        {
            Car = false;
        Wheel1.GetComponent<TyreRotation2>().enabled = false;
        Wheel2.GetComponent<TyreRotation2>().enabled = false;
    }
}
