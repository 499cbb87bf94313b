/*
 * Sets all eight tyre transforms to a 225-degree Z rotation at start and lets the player drag this
 * object with the mouse. The object follows the cursor at the depth recorded on mouse down. On
 * release, Object snaps back to a fixed pose and "FlushAnim1" plays on Screw. Its static dragging
 * flag is separate from the one in L2ScrewDriverTransform.
 */
using UnityEngine;

public class L2ScrewTyre2Transform : MonoBehaviour
{
    public Transform Tyre1L,Tyre1R,Tyre2L,Tyre2R,Tyre3L,Tyre3R,Tyre4L,Tyre4R;

    private float distance;
    public GameObject Screw;
    public static bool dragging = false;
    public Transform Object;
    private Color mouseOverColor = Color.blue;
    private Color originalColor = Color.yellow;
    void Start()
    {
        Tyre1L.localEulerAngles = new Vector3(0,0,225);
        Tyre1R.localEulerAngles = new Vector3(0,0,225);
        
        Tyre2L.localEulerAngles = new Vector3(0,0,225);
        Tyre2R.localEulerAngles = new Vector3(0,0,225);

        Tyre3L.localEulerAngles = new Vector3(0,0,225);
        Tyre3R.localEulerAngles = new Vector3(0,0,225);

        Tyre4L.localEulerAngles = new Vector3(0,0,225);
        Tyre4R.localEulerAngles = new Vector3(0,0,225);


    }
    void OnMouseEnter()
    {
       
    }
    void OnMouseExit()
    {
       
    }
    void OnMouseDown()
    {
        // The distance is taken at the press, and ray.GetPoint(distance) in Update holds that
        // depth; an object 20 units from the camera stays 20 units along each new ray.
        distance = Vector3.Distance(transform.position,Camera.main.transform.position);
        dragging = true;
    }
    void OnMouseUp()
    {
        Object.transform.position = new Vector3(-682.21f,897.2f,-30f);
        Object.localEulerAngles = new Vector3(0,180,0);
        Screw.GetComponent<Animation>().Play("FlushAnim1");
        print("off");
        dragging = false;
    }
    void Update()
    {
        
        
        if(dragging)
        {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            Vector3 rayPoint = ray.GetPoint(distance);
            transform.position = rayPoint;
        }
    }
}
