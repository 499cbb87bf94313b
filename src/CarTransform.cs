/*
 * Moves the car along its local x axis every frame while the static Car flag is true, and switches
 * the TyreRotation components on its eight wheel objects on or off to match the flag. Any script
 * can stop or restart the car by writing CarTransform.Car, and Update picks up the change on the
 * next frame.
 */
using UnityEngine;

public class CarTransform : MonoBehaviour
{
    public GameObject Wheel1;
    public GameObject Wheel2;
    public GameObject Wheel3;
    public GameObject Wheel4;
    public GameObject Wheel5;
    public GameObject Wheel6;
    public GameObject Wheel7;
    public GameObject Wheel8;
    /// <summary>
    /// Static, so one value is shared by every CarTransform and can be written by any script; Start
    /// sets it true.
    /// </summary>
    public static bool Car;

    // Use this for initialization
    void Start()
    {
        Car = true;
    }

    // Update is called once per frame
    void Update()
    {
        if (Car == true)
        {
            TyreRotation.Tyre = true;
            // The speed is scaled by Time.deltaTime, so the car moves 3.3 units per second at any
            // frame rate. At 60 fps that is about 0.055 units per frame.
            transform.Translate(3.3f * Time.deltaTime, 0, 0);
            Wheel1.GetComponent<TyreRotation>().enabled = true;
            Wheel2.GetComponent<TyreRotation>().enabled = true;
            Wheel3.GetComponent<TyreRotation>().enabled = true;
            Wheel4.GetComponent<TyreRotation>().enabled = true;
            Wheel5.GetComponent<TyreRotation>().enabled = true;
            Wheel6.GetComponent<TyreRotation>().enabled = true;
            Wheel7.GetComponent<TyreRotation>().enabled = true;
            Wheel8.GetComponent<TyreRotation>().enabled = true;

        }
        else if (Car == false)
        {
            Car = false;
            // Only the eight TyreRotation components are disabled here; the car simply stops
            // moving because the translate call sits in the other branch.
            Wheel1.GetComponent<TyreRotation>().enabled = false;
            Wheel2.GetComponent<TyreRotation>().enabled = false;
            Wheel3.GetComponent<TyreRotation>().enabled = false;
            Wheel4.GetComponent<TyreRotation>().enabled = false;
            Wheel5.GetComponent<TyreRotation>().enabled = false;
            Wheel6.GetComponent<TyreRotation>().enabled = false;
            Wheel7.GetComponent<TyreRotation>().enabled = false;
            Wheel8.GetComponent<TyreRotation>().enabled = false;
        }

    }
}
