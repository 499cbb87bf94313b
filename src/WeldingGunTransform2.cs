/*
 * Pressing the gun turns on six flames and starts a drag that Update carries along the mouse ray;
 * releasing it hides them, plays FlushAnim1 on Welder and returns Object to a fixed pose. Each
 * frame Update polls the saved integer, and once it reaches 3 WelderOff stays true and t1 is
 * scheduled to show ScrewArrow1, Score and Screw and hide the welder.
 */
using UnityEngine;

/// <summary>
/// Drags the second stage's welding gun, in the same flow as WeldingGunTransform. Completion
/// reads "2WelderCheck" and reveals the screw step.
/// </summary>
public class WeldingGunTransform2 : MonoBehaviour
{
	public GameObject ScrewArrow1;
	public GameObject Arrow1;
	public GameObject Arrow2;
	public GameObject Arrow3;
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
	public GameObject Screw;
	public Transform Object;
	private Color mouseOverColor = Color.blue;
	private Color originalColor = Color.yellow;
	/// <summary>
	/// This is static, so it is shared by every instance of this class. It is separate from
	/// WeldingGunTransform.dragging.
	/// </summary>
	public static bool dragging=false;
	void Start()
	{
		Arrow1.SetActive (true);
		Arrow2.SetActive (true);
		Arrow3.SetActive (true);
		Flame1.SetActive (false);
		Flame2.SetActive (false);
		Flame3.SetActive (false);
		Flame4.SetActive (false);
		Flame5.SetActive (false);
		Flame6.SetActive (false);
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
		ScrewArrow1.SetActive (true);
		Score.SetActive (true);
		Screw.SetActive (true);
		WelderButtonMore.SetActive (false);
		Welder.SetActive (false);
	}
	void OnMouseDown()
	{
		// Distance to the camera is taken once per press; Update keeps the gun that far along the
		// ray through the mouse, so it slides over a sphere around the camera.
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
		// GetInt gives 0 while the key is absent, so values 0 to 2 leave the step open and 3 or
		// more finish it.
		if(PlayerPrefs.GetInt("2WelderCheck")>=3)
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
			// While not dragging, the flames are hidden again every frame.
			Flame1.SetActive (false);
			Flame2.SetActive (false);
			Flame3.SetActive (false);
			Flame4.SetActive (false);
			Flame5.SetActive (false);
			Flame6.SetActive (false);
		}

	}
}
