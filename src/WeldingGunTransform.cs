/*
 * Drags the welding gun with the mouse, showing six flame objects only while it is held, and snaps
 * Object back to a fixed pose on release. Completion is driven by the saved integer "WelderCheck":
 * Start deletes it, Update polls it each frame, and from a value of 3 it sets WelderOff, which
 * schedules t1 one second later to show Stars2, Score and Towel_2 and hide the welder.
 */
using UnityEngine;

public class WeldingGunTransform : MonoBehaviour
{
	public GameObject More;
	public GameObject Towel_2;
	public GameObject Stars2;
	public GameObject Arrow1;
	public GameObject Arrow2;
	public GameObject Arrow3;
	public GameObject Arrow4;
	public GameObject Arrow5;
	public GameObject Arrow6;
	public GameObject Arrow7;
	public GameObject Arrow8;
	public GameObject Arrow9;
	public GameObject Arrow10;
	public GameObject Arrow11;
	public GameObject Arrow12;
	public GameObject Flame1;
	public GameObject Flame2;
	public GameObject Flame3;
	public GameObject Flame4;
	public GameObject Flame5;
	public GameObject Flame6;
	public GameObject Score;
	private float distance;
	public GameObject Welder;
	public GameObject WelderButtonMore;
	public static bool WelderOff;
	public Transform Object;
	private Color mouseOverColor = Color.blue;
	private Color originalColor = Color.yellow;
	public static bool dragging=false;
	void Start()
	{
		More.SetActive (true);
		Arrow1.SetActive (true);
		Arrow2.SetActive (true);
		Arrow3.SetActive (true);
		Arrow4.SetActive (true);
		Arrow5.SetActive (true);
		Arrow6.SetActive (true);
		Arrow7.SetActive (true);
		Arrow8.SetActive (true);
		Arrow9.SetActive (true);
		Arrow10.SetActive (true);
		Arrow11.SetActive (true);
		Arrow12.SetActive (true);
		Flame1.SetActive (false);
		Flame2.SetActive (false);
		Flame3.SetActive (false);
		Flame4.SetActive (false);
		Flame5.SetActive (false);
		Flame6.SetActive (false);
		// Deleting the key makes GetInt return 0 until it is written again, so a count left from
		// an earlier run cannot finish the step at once.
		PlayerPrefs.DeleteKey ("WelderCheck");
	}

	void OnMouseEnter()
	{
	}
	void OnMouseExit()
	{
	}
	void t1()
	{
		Stars2.SetActive (true);
		Score.SetActive (true);
		Towel_2.SetActive (true);
		WelderButtonMore.SetActive (false);
		Welder.SetActive (false);
	}
	void OnMouseDown()
	{
		// The distance from the camera is fixed here, and Update places the gun on the mouse ray
		// at this range, so a gun 30 units from the camera stays 30 units out along each new ray.
		distance = Vector3.Distance (transform.position,Camera.main.transform.position);
		Flame1.SetActive (true);
		Flame2.SetActive (true);
		Flame3.SetActive (true);
		Flame4.SetActive (true);
		Flame5.SetActive (true);
		Flame6.SetActive (true);

		dragging = true;
	}                                                                 
	void OnMouseUp()
	{
		Object.transform.position = new Vector3 (-682.21f, 897.2f, -30f);
		Object.localEulerAngles  = new Vector3 (0f,180f,0f);
		Welder.GetComponent <Animation> ().Play ("FlushAnim1");
		print ("off");
		Flame1.SetActive (false);
		Flame2.SetActive (false);
		Flame3.SetActive (false);
		Flame4.SetActive (false);
		Flame5.SetActive (false);
		Flame6.SetActive (false);
		dragging = false;
	}

	void Update()
	{
		if(PlayerPrefs.GetInt("WelderCheck")>=3)
		{
			WelderOff = true;
		}
		if(WelderOff)
		{
			Invoke ("t1",1f);
		}
		if (dragging) 
		{
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			Vector3 rayPoint = ray.GetPoint(distance);
			transform.position = rayPoint;
		
		} 
		else
		{
			// Runs every frame while not dragging, so the flames are off whenever the button is
			// up, even if something else turned them on.
			Flame1.SetActive (false);
			Flame2.SetActive (false);
			Flame3.SetActive (false);
			Flame4.SetActive (false);
			Flame5.SetActive (false);
			Flame6.SetActive (false);
		}

	}
}
