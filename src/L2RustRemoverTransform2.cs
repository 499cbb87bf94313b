/*
 * Drives the draggable rust remover on the second stage. Pressing swaps both bottles to their
 * alternate sprites and makes the object follow the mouse. Releasing sets Object to a fixed pose,
 * plays "FlushAnim1" and restores the sprites. When the saved counter "RustRemoverCheck2" reaches
 * 3, RustOff is latched. After one second, t1 hides the rust-remover panel and buttons and shows
 * Harmer and the score.
 */
using UnityEngine;

public class L2RustRemoverTransform2 : MonoBehaviour {

	public GameObject Arrow1;
	public GameObject Arrow2;
	public GameObject Arrow3;
	public GameObject Score;
	
	private Color mouseOverColor = Color.blue;
	private Color originalColor = Color.yellow;
	/// <summary>
	/// This field is static, so the drag state is shared by all instances of this class.
	/// </summary>
	static public bool dragging = false;
	private float distance;
	public GameObject RustRemover;
	public GameObject RustButtonMore; 
	public GameObject Bottle1;
	public GameObject Bottle1B;
	public GameObject Bottle2;
	public GameObject Bottle2B;
	public GameObject RustRemoverPannel;
	public GameObject Harmer;
	public static bool RustOff;
	
	
	public Transform Object;
	
	
	void Start () {
		
		Arrow1.SetActive(true);
		Arrow2.SetActive(true);
		Arrow3.SetActive(true);
		
		RustOff=false;
	}
	
	void OnMouseEnter()
	{
	}
	
	void OnMouseExit()
	{
	}
	
	void t1()
	{
		Harmer.SetActive(true);
		Score.SetActive(true);
		RustRemoverPannel.SetActive(false);
		RustButtonMore.SetActive(false);
		RustRemover.SetActive(false);
	}
	void OnMouseDown()
	{
		// The camera distance taken at press keeps the object at that depth along the mouse ray
		// each frame.
		distance = Vector3.Distance (transform.position, Camera.main.transform.position);
		dragging = true;
		Bottle1.GetComponent<SpriteRenderer>().enabled=false;
		Bottle1B.GetComponent<SpriteRenderer>().enabled=true;
		Bottle2.GetComponent<SpriteRenderer>().enabled=false;
		Bottle2B.GetComponent<SpriteRenderer>().enabled=true;
	}
	
	void OnMouseUp()
	{
		Object.transform.position=new Vector3(-682.21f,897.2f,-17.88257f);
		Object.localEulerAngles=new Vector3(0,180,0);
		RustRemover.GetComponent<Animation>().Play("FlushAnim1");
		Bottle1.GetComponent<SpriteRenderer>().enabled=true;
		Bottle1B.GetComponent<SpriteRenderer>().enabled=false;
		Bottle2.GetComponent<SpriteRenderer>().enabled=true;
		Bottle2B.GetComponent<SpriteRenderer>().enabled=false;
		dragging = false;
	}
	
	void Update () {
		
		// The threshold here is 3, against 4 in the first-stage bottle. Reaching it latches
		// RustOff, which in this class only Start resets.
		if(PlayerPrefs.GetInt("RustRemoverCheck2")>=3)
		{
			RustOff=true;
		}
		
		if(RustOff)
		{
			// t1 runs one second after being scheduled, so the panel swap waits that long.
			Invoke("t1",1);
		}
		
		if(dragging)
		{
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			Vector3 rayPoint = ray.GetPoint(distance);
			transform.position = rayPoint;
		}
	}
}
