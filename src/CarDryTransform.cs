/*
 * Lets the player drag this object at a fixed depth in front of the camera. On release it moves
 * Object to a set pose and plays FlushAnim1 on Dry. If the static DryOff is true, it then calls t1
 * one second later, which shows Score and TowerPannel and hides the drying controls.
 */
using UnityEngine;

public class CarDryTransform : MonoBehaviour 
{

	public GameObject Score;
	public GameObject More;
	private bool dragging = false;
	private float distance;

	public GameObject Dry;
	public GameObject DryButtonMore;

	public GameObject hand;
	public GameObject DryPannel;

	public static bool DryOff;
	public GameObject TowerPannel;



	public Transform Object;
	
	private Color mouseOverColor = Color.blue;
	private Color originalColor = Color.yellow;


	void Start ()
	{
	
	More.SetActive (true);
		
	}

	void OnMouseEnter()
	{
	
	hand.SetActive (true);

	}

	void OnMouseExit()
	{
	}



	void t1()
	{
	Score.SetActive (true);
			
	hand.SetActive (false);
	TowerPannel.SetActive (true);
	DryButtonMore.SetActive (false);
	Dry.SetActive (false);
	}



	void OnMouseDown()
	{
		// The grab distance is saved so that Update keeps the object this far along the mouse ray
		// while dragging.
		distance = Vector3.Distance(transform.position, Camera.main.transform.position);
		dragging = true;
	}
	
	void OnMouseUp()
	{
	Object.transform.position = new Vector3 (-682.21f, 897.2f, -30f); 
			Object.localEulerAngles = new Vector3(0f, 180f, 0f);
		Dry.GetComponent<Animation> ().Play ("FlushAnim1");
	hand.SetActive (true);

	if (DryOff == true) 
	{
	hand.SetActive (false);
	// t1 is called by name through Invoke, so renaming it breaks this call without a compile
	// error.
	Invoke ("t1",1);
	}
				
		dragging = false;
	}
	
	void Update()
	{
		if (dragging)
		{
		hand.SetActive (false);

			// Casts a ray through the cursor and places the object at the saved distance along it.
			Ray rayPoint = Camera.main.ScreenPointToRay(Input.mousePosition);
			Vector3 rayPosition = rayPoint.GetPoint(distance);
			transform.position = rayPosition;
		}
	}



}
