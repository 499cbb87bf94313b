/*
 * Drags this object with the mouse, holding its camera distance fixed, and on release returns the
 * Tray transform to a fixed position with zero rotation, unlike the tray scripts' 180-degree turn.
 */
using UnityEngine;

public class YTransform : MonoBehaviour {

    private float distance;
    public static bool dragging = false;
    public Transform Tray;
    public static bool RustOff;
    Color mouseOverColor = Color.blue;
    Color originalColor = Color.yellow;
    // Use this for initialization
    void Start () {
        // RustOff is static and only cleared here, so each Start resets it for all instances.
        RustOff = false;
    }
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
        Tray.transform.position = new Vector3(-681.13f, 902.57f, -30.04944f);
        Tray.localEulerAngles = new Vector3(0f, 0f, 0f);
        dragging = false;
    }
    // Update is called once per frame
    void Update () {

        if (dragging)
        {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            var rayPoint = ray.GetPoint(distance);
            transform.position = rayPoint;
        }
    }
}
