/*
 * Moves this object after the mouse while the button is held, then snaps the Tray transform to a
 * set pose rotated 180 degrees about y.
 */
using UnityEngine;

public class TrayTransform : MonoBehaviour
{
    private float distance;
    public static bool dragging = false;
    public Transform Tray;
    public static bool RustOff;


    void Start()
    {
        // RustOff is static, so this Start clears it for every instance; nothing in this class
        // sets it true.
        RustOff = false;
    }

    Color mouseOverColor = Color.blue;
    Color originalColor = Color.yellow;


    void OnMouseEnter()
    {

    }
    void OnMouseExit()
    {

    }

    void OnMouseDown()
    {
        distance = Vector3.Distance(transform.position, Camera.main.transform.position);
        dragging = true;

    }

    void OnMouseUp()
    {
        Tray.transform.position = new Vector3(-682.06f, 897.2f, -17.88257f);
        Tray.localEulerAngles = new Vector3(0, 180, 0);
        dragging = false;
    }
    void Update()
    {
        if (dragging)
        {
            Ray rayPoint = Camera.main.ScreenPointToRay(Input.mousePosition);
            Vector3 rayPointing = rayPoint.GetPoint(distance);
            transform.position = rayPointing;
        }
    }
}
