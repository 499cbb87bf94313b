/*
 * Lets the player drag this object with the mouse. On release, it snaps the separate Tray
 * transform to a fixed world position with zero rotation.
 */
using UnityEngine;

public class L2RTransform : MonoBehaviour {


	private Color mouseOverColor = Color.blue;
	private Color originalColor = Color.yellow;
	/// <summary>
	/// This field is static, so every instance of this class shares one drag state.
	/// </summary>
	static public bool dragging = false;
	private float distance;
	public Transform Tray;
	public static bool RustOff;


	void Start () {
		RustOff=false;
	}

	void OnMouseEnter()
	{
	}

	void OnMouseExit()
	{
	}
	
	void OnMouseDown()
	{
		// The camera distance taken at press is reused each frame, which keeps the object at that
		// depth along the mouse ray.
		distance = Vector3.Distance (transform.position, Camera.main.transform.position);
		dragging = true;
	}

	void OnMouseUp()
	{
		Tray.transform.position=new Vector3(-680.08f,901.93f,-30.04944f);
		Tray.transform.localEulerAngles=new Vector3(0,0,0);
		print("Red");
		dragging = false;
	}

	
	void Update () {

		if(dragging)
		{
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			Vector3 rayPoint = ray.GetPoint(distance);
			transform.position = rayPoint;
		}
	}
}
