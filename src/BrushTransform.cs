/*
 * Lets the player drag this object with the mouse. On release it puts Object back at a fixed pose
 * and plays the Harmer animation. OnMouseDown starts the drag, Update moves the object after the
 * cursor while the drag lasts, and OnMouseUp ends it.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class BrushTransform : MonoBehaviour {

    /// <summary>
    /// This flag is static, so every BrushTransform shares it and pressing any one of them turns
    /// dragging on for all of them.
    /// </summary>
    public static bool dragging = false;

    private float distance;
    public GameObject Harmer;
    public static bool HarmerOff;
    public Transform Object;
    private Color mouseOverColor = Color.blue;
    private Color originalColor = Color.yellow;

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
        // Keeps the press-time distance so that Update places the object that far along the cursor
        // ray. For example, if the object is 10 units from the camera when pressed, each later
        // frame moves it to the point 10 units along the ray under the cursor.
        distance = Vector3.Distance(transform.position, Camera.main.transform.position);
        dragging = true;
    }



    void OnMouseUp()
    {
        Object.transform.position = new Vector3(-682.21f, 897.20f, -30.00f);
        Object.localEulerAngles = new Vector3(0, 180, 0);
        Harmer.GetComponent<Animation>().Play("FlushAnim1");
        print("off");
        dragging = false;

    }

    // Update is called once per frame
    void Update()
    {
        if (dragging)
        {
            Ray rayMouse = Camera.main.ScreenPointToRay(Input.mousePosition);
            Vector3 rayPoint = rayMouse.GetPoint(distance);
            transform.position = rayPoint;
        }
    }

}
