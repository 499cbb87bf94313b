/*
 * Drag-and-release control for the car jack. Start turns on all eight tyres and the arrow so they
 * are visible when the scene begins. Pressing records the camera distance, Update keeps the jack
 * on the mouse ray at that depth, and releasing snaps the Object transform to its own fixed pose
 * and plays FlushAnim1 on Jack.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class JackTransform : MonoBehaviour
{

    public GameObject Tyre1;
    public GameObject Tyre2;
    public GameObject Tyre3;
    public GameObject Tyre4;
    public GameObject Tyre5;
    public GameObject Tyre6;
    public GameObject Tyre7;
    public GameObject Tyre8;
    /// <summary>
    /// A separate static from the hammer classes' flags, shared only among JackTransform instances.
    /// </summary>
    public static bool dragging = false;
    private float distance;
    public GameObject Jack;
    public GameObject Arrow;
    public Transform Object;
    private Color mouseOverColor = Color.blue;
    private Color originalColor = Color.yellow;

    // Use this for initialization
    void Start()
    {


        Tyre1.SetActive(true);
        Tyre2.SetActive(true);
        Tyre3.SetActive(true);
        Tyre4.SetActive(true);
        Tyre5.SetActive(true);
        Tyre6.SetActive(true);
        Tyre7.SetActive(true);
        Tyre8.SetActive(true);
        Arrow.SetActive(true);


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
        // This resting position differs from the hammer scripts' position, so each tool returns to
        // its own spot.
        Object.transform.position = new Vector3(-681.30f, 896.04f, -30.00f);
        Object.localEulerAngles = new Vector3(0, 180, 0);
        Jack.GetComponent<Animation>().Play("FlushAnim1");
        print("off");
        dragging = false;


    }

    // Update is called once per frame
    void Update()
    {
        // ScreenPointToRay plus GetPoint(distance) keeps the jack at the depth recorded on press
        // rather than pinning it to the camera plane.
        if (dragging)
        {
            Ray rayMouse = Camera.main.ScreenPointToRay(Input.mousePosition);
            Vector3 rayPoint = rayMouse.GetPoint(distance);
            transform.position = rayPoint;
        }
    }

}
