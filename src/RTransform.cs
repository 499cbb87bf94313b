/*
 * Lets the player drag this object with the mouse, and snaps Tray back to a fixed pose when the
 * button is released.
 */
using UnityEngine;

public class RTransform : MonoBehaviour {

    private float distance;
    public Transform Tray;
    /// <summary>
    /// Static, so one flag is shared by every RTransform instance.
    /// </summary>
    public static bool dragging = false;
    public static bool RustOff = false;
    Color mouseOverColor = Color.blue;
    Color originalColor = Color.yellow;

    void Start()
    {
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
        // The camera distance is taken at press time so Update keeps the object at that depth
        // along the mouse ray.
        distance = Vector3.Distance(transform.position, Camera.main.transform.position);

        dragging = true;

    }

    void OnMouseUp()
    {
        // Release resets Tray, not this object, to a fixed position with zero rotation.
        Tray.transform.position = new Vector3(-680.08f, 901.93f, -30.04944f);
        Tray.localEulerAngles = new Vector3(0, 0, 0);
        print("Red");

        dragging = false;
    }
   
        void Update()
        {
            if (dragging)
            {
                Ray tRay = Camera.main.ScreenPointToRay(Input.mousePosition);
                Vector3 v3 = tRay.GetPoint(distance);
                transform.position = v3;
            }
        }
    
    
}
