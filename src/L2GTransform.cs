/*
 * Lets the player drag this object with the mouse. On release it puts Tray back at a fixed
 * position with zero rotation.
 */
using UnityEngine;

public class L2GTransform : MonoBehaviour
{
	/// <summary>
	/// This flag is static, so every L2GTransform shares one drag state.
	/// </summary>
	public static bool dragging = false;
    private float distance;
    public Transform Tray;
    public static bool RustOff;
    Color mouseOverColor = Color.blue;
    Color originalColor = Color.yellow;
    // Use this for initialization
    void Start()
    {
        // RustOff is static and survives scene loads, so it is cleared to false whenever this
        // component starts.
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


        // The release repositions Tray, not this transform, to a fixed spot.
        Tray.transform.position = new Vector3(-681.73f, 902.19f, -30.04944f);
        Tray.localEulerAngles = new Vector3(0, 0, 0);


        dragging = false;
		
    }
    // Update is called once per frame
    void Update()
    {
        if (dragging)
        {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            Vector3 rayPoint = ray.GetPoint(distance);
            transform.position = rayPoint;
        }
        
    }

}
