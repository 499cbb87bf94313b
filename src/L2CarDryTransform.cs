/*
 * Lets the player drag this object with the mouse. On release, it puts Object back at a fixed
 * position and rotation and plays the FlushAnim1 animation on Dry. OnMouseDown starts the drag,
 * Update follows the cursor while dragging is true, and OnMouseUp ends it. If the static DryOff is
 * true at release, t1 runs one second later to show Score and TowerPannel and hide the hand,
 * DryButtonMore and Dry.
 */
using UnityEngine;
using UnityEngine.UI;





public class L2CarDryTransform : MonoBehaviour {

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


 

	void Start()
	{
		More.SetActive(true);
	}
	void OnMouseEnter()
	{
		hand.SetActive(true);
	}
 
	
	void OnMouseExit()
	{
	}
	void t1()
	{
		Score.SetActive(true);
		
		hand.SetActive(false);
		TowerPannel.SetActive(true);
		DryButtonMore.SetActive(false);
		Dry.SetActive(false);

	}
	void OnMouseDown()
	{
		// Storing the press-time distance lets Update keep the object at that same distance from
		// the camera while it follows the cursor.
		distance = Vector3.Distance(transform.position, Camera.main.transform.position);
		dragging = true;
   
	}
	void OnMouseUp ()
	{
		Object.transform.position = new Vector3(-682.21f,897.2f,-30f);
		Object.localEulerAngles = new Vector3(0,180,0);
		Dry.GetComponent<Animation>().Play("FlushAnim1");
		hand.SetActive(true);
		// The hand is shown first and then hidden again here, so when DryOff is true it stays
		// hidden until t1 runs.
		if(DryOff)
		{
			hand.SetActive(false);
			Invoke("t1",1f);
		}

		dragging = false;
    
	}
	
	void Update () {
		if(dragging)
		{
			hand.SetActive(false);
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			Vector3 rayPoint = ray.GetPoint(distance);
			transform.position = rayPoint;
		}
    
	}
}
