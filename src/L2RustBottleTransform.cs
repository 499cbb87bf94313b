/*
 * Drives the draggable rust-remover bottle. Pressing swaps each bottle's sprite for its alternate
 * and makes the object follow the mouse. Releasing puts the Object transform back at a fixed pose,
 * plays "FlushAnim1" on RustRemover and restores the sprites. Update watches the saved counter
 * "RustRemoverCheck". Once it reaches 4, the rust-remover panel and buttons are hidden and both
 * trays plus the score are shown.
 */
using UnityEngine;

public class L2RustBottleTransform : MonoBehaviour {

	public GameObject Arrow1;
	public GameObject Arrow2;
	public GameObject Arrow3;
	public GameObject Arrow4;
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
	public GameObject Tray;
	public GameObject Tray2;
	public static bool RustOff;


	public Transform Object;

	
	void Start () {

		Arrow1.SetActive(true);
		Arrow2.SetActive(true);
		Arrow3.SetActive(true);
		Arrow4.SetActive(true);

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
		Tray2.SetActive(true);
		Tray.SetActive(true);
		Score.SetActive(true);
		RustRemoverPannel.SetActive(false);
		RustButtonMore.SetActive(false);
		RustRemover.SetActive(false);
	}
	void OnMouseDown()
	{
		// The distance to the camera at press keeps the bottle at that depth while it follows the
		// mouse ray.
		distance = Vector3.Distance (transform.position, Camera.main.transform.position);
		dragging = true;
		Bottle1.GetComponent<SpriteRenderer>().enabled=false;
		Bottle1B.GetComponent<SpriteRenderer>().enabled=true;
		Bottle2.GetComponent<SpriteRenderer>().enabled=false;
		Bottle2B.GetComponent<SpriteRenderer>().enabled=true;
	}
	
	void OnMouseUp()
	{
		Object.transform.position=new Vector3(-682.21f,897.2f,-30f);
		Object.localEulerAngles=new Vector3(0,180,0);
		RustRemover.GetComponent<Animation>().Play("FlushAnim1");
		Bottle1.GetComponent<SpriteRenderer>().enabled=true;
		Bottle1B.GetComponent<SpriteRenderer>().enabled=false;
		Bottle2.GetComponent<SpriteRenderer>().enabled=true;
		Bottle2B.GetComponent<SpriteRenderer>().enabled=false;
		dragging = false;
	}

	void Update () {

		// Any value of 4 or more latches RustOff, which in this class only Start sets back to
		// false.
		if(PlayerPrefs.GetInt("RustRemoverCheck")>=4)
			{
				RustOff=true;
			}

			if(RustOff)
			{
				// Invoke delays t1 by one second, so the panel swap appears only after that wait.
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
