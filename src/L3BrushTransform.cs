/*
 * Mouse drag for the brush: a press stores the distance to the main camera, Update keeps the
 * object on the mouse ray at that distance while the static dragging flag is set, and release
 * snaps Object to a fixed pose and plays FlushAnim1 on Harmer.
 */
using UnityEngine;

public class L3BrushTransform : MonoBehaviour {

    private float distance;
    /// <summary>
    /// Static, so one flag is shared by every instance of this script.
    /// </summary>
    public static bool dragging = false;
    public Transform Object;
    public GameObject Harmer;
    public static bool HarmerOff;
    Color mouseOverColor = Color.blue;
    Color originalColor = Color.yellow;
    // Use this for initialization
    void Start () {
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
        Object.transform.position = new Vector3(-682.21f, 897.20f, -30.00f);
        Object.localEulerAngles = new Vector3(0f, 180f, 0f);
        Harmer.GetComponent<Animation>().Play("FlushAnim1");
        print("off");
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
