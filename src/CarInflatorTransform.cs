/*
 * Drives a drag-and-release interaction on this object. A press shows Pipe and swaps the D sprite
 * set for the plain set, and Update moves the object along the camera ray while the mouse is held.
 * On release, Object's pose is reset, FlushAnim1 plays and the sprite sets swap back. Update also
 * derives InflatorOFF from the two static flags set by the timer scripts. If InflatorOFF is true
 * on release, Score and HarmmerPannel appear and InFlator and its button are hidden.
 */
using UnityEngine;
using UnityEngine.UI;

public class CarInflatorTransform : MonoBehaviour {

	public GameObject Pipe;
	public GameObject Inflator1;
	public GameObject Inflator2;
	public GameObject Inflator3;
	public GameObject Inflator4;
	public GameObject Inflator5;
	public GameObject Inflator6;

	public GameObject Inflator1D;
	public GameObject Inflator2D;
	public GameObject Inflator3D;
	public GameObject Inflator4D;
	public GameObject Inflator5D;
	public GameObject Inflator6D;
	public GameObject Score;
	/// <summary>
	/// CarInflatorTimeL2 and CarInflatorTimeR2 set these flags true in their 36–40 band. They are
	/// static, so all instances read the same values.
	/// </summary>
	public static bool TyreR_Air_Check;
	public static bool TyreL_Air_Check;

	bool dragging = false;
	float distance;


	/// <summary>
	/// Starts with Pipe and the plain sprite set hidden, and leaves the D set as the scene has it.
	/// </summary>
	void Start () 
	{
		Pipe.SetActive (false);
		Inflator1.GetComponent<SpriteRenderer>().enabled = false;
		Inflator2.GetComponent<SpriteRenderer>().enabled = false;
		Inflator3.GetComponent<SpriteRenderer>().enabled = false;
		Inflator4.GetComponent<SpriteRenderer>().enabled = false;
		Inflator5.GetComponent<SpriteRenderer>().enabled = false;
		Inflator6.GetComponent<SpriteRenderer>().enabled = false;



	}

	void OnMouseEnter()
	{
	}

	void OnMouseExit()
	{
	}

	public GameObject InFlator;
	public GameObject InFlatorButtonMore;
	public GameObject HarmmerPannel;

	void t1()
	{
	}

	void OnMouseDown()
	{
		// Stores the object's distance from the main camera. Update places the object at this
		// distance along the mouse ray, so it keeps that distance while dragged.
		distance = Vector3.Distance(transform.position, Camera.main.transform.position);
		Pipe.SetActive (true);
		Inflator1.GetComponent<SpriteRenderer>().enabled = true;
		Inflator2.GetComponent<SpriteRenderer>().enabled = true;
		Inflator3.GetComponent<SpriteRenderer>().enabled = true;
		Inflator4.GetComponent<SpriteRenderer>().enabled = true;
		Inflator5.GetComponent<SpriteRenderer>().enabled = true;
		Inflator6.GetComponent<SpriteRenderer>().enabled = true;

		Inflator1D.GetComponent<SpriteRenderer>().enabled = false;
		Inflator2D.GetComponent<SpriteRenderer>().enabled = false;
		Inflator3D.GetComponent<SpriteRenderer>().enabled = false;
		Inflator4D.GetComponent<SpriteRenderer>().enabled = false;
		Inflator5D.GetComponent<SpriteRenderer>().enabled = false;
		Inflator6D.GetComponent<SpriteRenderer>().enabled = false;
		dragging = true;
	}

	void OnMouseUp()
	{
		Pipe.SetActive (false);
		// Object.transform is Object itself, and its pose is reset to a fixed point, turned 180
		// degrees about Y.
		Object.transform.position = new Vector3 (-682.21f, 897.2f, -30f);
			Object.localEulerAngles =  new Vector3 (0f, 180f, 0f);
		InFlator.GetComponent<Animation>().Play("FlushAnim1");

		Inflator1.GetComponent<SpriteRenderer>().enabled = false;
		Inflator2.GetComponent<SpriteRenderer>().enabled = false;
		Inflator3.GetComponent<SpriteRenderer>().enabled = false;
		Inflator4.GetComponent<SpriteRenderer>().enabled = false;
		Inflator5.GetComponent<SpriteRenderer>().enabled = false;
		Inflator6.GetComponent<SpriteRenderer>().enabled = false;

		Inflator1D.GetComponent<SpriteRenderer>().enabled = true;
		Inflator2D.GetComponent<SpriteRenderer>().enabled = true;
		Inflator3D.GetComponent<SpriteRenderer>().enabled = true;
		Inflator4D.GetComponent<SpriteRenderer>().enabled = true;
		Inflator5D.GetComponent<SpriteRenderer>().enabled = true;
		Inflator6D.GetComponent<SpriteRenderer>().enabled = true;

		// Reads InflatorOFF as Update last set it, so both flags must have been true on a frame
		// before the release.
		if (InflatorOFF)
		{
			Score.SetActive (true);
			HarmmerPannel.SetActive (true);
			InFlatorButtonMore.SetActive (false);
			InFlator.SetActive (false);
			Invoke ("t1", 0f);
		}

		dragging = false;
	}

	public static bool InflatorOFF;
	bool InflatorOFF2;
	public Transform Object; 
	private Color mouseOverColor = Color.blue;
	private Color originalColor = Color.yellow;

	void Update()
	{
		// The four checks amount to setting InflatorOFF to true only when both flags are true. Any
		// other combination clears it.
		if(TyreR_Air_Check == true && TyreL_Air_Check == true)
		{
			InflatorOFF = true;
		}
		if(TyreR_Air_Check == false && TyreL_Air_Check == true)
		{
			InflatorOFF = false;	
		}
		if(TyreR_Air_Check == true && TyreL_Air_Check == false)
		{
			InflatorOFF = false;	
		}
		if(TyreR_Air_Check == false && TyreL_Air_Check == false)
		{
			InflatorOFF = false;	
		}

		if (dragging)
		{
			// Uses Camera.main and moves the object to the point on the cursor ray at the stored
			// distance, each frame while the mouse is held.
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			Vector3 rayPoint = ray.GetPoint(distance);
			transform.position = rayPoint;
		}
	}


}
