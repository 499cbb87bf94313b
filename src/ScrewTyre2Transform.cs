/*
 * Handles mouse dragging for a tool object and also sets up the tyre scene: Start hides both
 * inflators and turns all eight tyre transforms to 225 degrees about z. Pressing stores the
 * distance to the main camera, Update follows the pointer ray at that distance while dragging, and
 * releasing snaps Object back to a fixed pose and plays the flush animation.
 */
using UnityEngine;

public class ScrewTyre2Transform : MonoBehaviour {
    public Transform Tyre1L;
    public Transform Tyre1R;
    public Transform Tyre2L;
    public Transform Tyre2R;
    public Transform Tyre3L;
    public Transform Tyre3R;
    public Transform Tyre4L;
    public Transform Tyre4R;
	private float distance;
	public GameObject Screw;
	public GameObject InfalatorR;
   public GameObject InfalatorL;
	public Transform Object;
    private Color mouseOverColor = Color.blue;
    private Color originalColor = Color.yellow;
	/// <summary>
	/// Static, so it is shared across instances and kept separate from
	/// ScrewDriverTransform.dragging.
	/// </summary>
	public static bool dragging = false;

	void Start () {
InfalatorR.SetActive(false);
InfalatorL.SetActive(false);
      Tyre1L.localEulerAngles = new Vector3(0, 0,225 );
	  Tyre1R.localEulerAngles = new Vector3(0, 0,225 );
	  Tyre2L.localEulerAngles = new Vector3(0, 0,225 );
	  Tyre2R.localEulerAngles = new Vector3(0, 0,225 );
	  Tyre3L.localEulerAngles = new Vector3(0, 0,225 );
	  Tyre3R.localEulerAngles = new Vector3(0, 0,225);
	  Tyre4L.localEulerAngles = new Vector3(0, 0,225 );
	  Tyre4R.localEulerAngles = new Vector3(0, 0,225 );
	}

	//This function is called when the mouse enters the GUIElement or Collider
	void OnMouseEnter()
	{

	}
	 
	//This function is called when the mouse exits the GUIElement or Collider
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
		  Object.transform.position = new Vector3(-682.21f, 897.2f, -30f);
          Object.localEulerAngles = new Vector3(0,180,0);
		  Screw.GetComponent<Animation>().Play("FlushAnim1");
		  print("off");
		  dragging = false;
      }
	  
	  void Update () {
	  if (dragging)
        {
          Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
          Vector3 rayPoint = ray.GetPoint(distance);
          // For example, with a distance of 10 the object moves to the point 10 units along the
          // ray from the camera through the pointer.
          transform.position = rayPoint;
        }
      }
}
