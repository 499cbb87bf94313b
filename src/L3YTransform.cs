/*
 * Drags this object with the mouse at its press-time distance from the main camera; on release,
 * the Tray snaps to a fixed position with zero rotation. The static dragging flag, set on press
 * and cleared on release, gates movement in Update.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class L3YTransform : MonoBehaviour
{
    private float distance;
    public Transform Tray;
    public static bool dragging = false;
    public static bool RustOff;
    private Color mouseOverColor = Color.blue;
    private Color originalColor = Color.yellow;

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
        
        distance = Vector3.Distance(transform.position, Camera.main.transform.position);
        dragging = true;
    }

    void OnMouseUp()
    {
                                  
        Tray.transform.position = new Vector3(-681.13f, 902.57f, -30.04944f);
        Tray.localEulerAngles = new Vector3(0, 0, 0);
        dragging = false;
    }


    void Update()
    {
       
        if (dragging)
        {
            

                Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
                // Takes the point at the stored distance along the ray through the cursor.
                Vector3 rayPoint = ray.GetPoint(distance);
                transform.position = rayPoint;
            


        }
    }
}
