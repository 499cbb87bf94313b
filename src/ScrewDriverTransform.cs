/*
 * Lets the player drag the screwdriver with the mouse and snaps it back with a flush animation on
 * release. Start resets the B and 2B PlayerPrefs keys and clears ScrewCheck; once ScrewCheck
 * reaches 3, Update shows Score after a one-second delay. The static dragging flag is shared, so
 * trigger scripts can end a drag.
 */
using UnityEngine;

public class ScrewDriverTransform : MonoBehaviour {
	public GameObject More;
	public GameObject ScrewPack;
	public GameObject Arrow1;
	public GameObject Arrow2;
public GameObject Score;
	private float distance;
	public GameObject Screw;
	public static bool ScrewOff;
	public Transform Object;
    private Color mouseOverColor = Color.blue;
    private Color originalColor = Color.yellow;
	public static bool dragging = false;

	void Start () {
		More.SetActive(false);
		ScrewPack.SetActive(true);
		PlayerPrefs.SetInt("B1",0);
		PlayerPrefs.SetInt("B2",0);
		PlayerPrefs.SetInt("B3",0);
		PlayerPrefs.SetInt("B4",0);
		PlayerPrefs.SetInt("B5",0);
		PlayerPrefs.SetInt("B6",0);
		PlayerPrefs.SetInt("2B1",0);
		PlayerPrefs.SetInt("2B2",0);
		PlayerPrefs.SetInt("2B3",0);
		PlayerPrefs.SetInt("2B4",0);
		PlayerPrefs.SetInt("2B5",0);
		PlayerPrefs.SetInt("2B6",0);
		Arrow1.SetActive(true);
		PlayerPrefs.DeleteKey("ScrewCheck");
	}

	//This function is called when the mouse enters the GUIElement or Collider
	void OnMouseEnter()
	{

	}
	 
	//This function is called when the mouse exits the GUIElement or Collider
	void OnMouseExit()
	{

	}
void t1(){
	
	Score.SetActive(true);
}
	void OnMouseDown() 
	  {
        // Stores the object's distance from the camera so Update can move it along the pointer ray
        // at the same depth.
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
		  if(PlayerPrefs.GetInt("ScrewCheck") >= 3)
		  {
			  ScrewOff = true;
		  }
			if(ScrewOff)
			{
				// While ScrewOff is true, Update queues t1 again on each frame, and each call only
				// sets Score active.
				Invoke("t1",1f);

			}
	  if (dragging)
        {
          Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
          Vector3 rayPoint = ray.GetPoint(distance);
          transform.position = rayPoint;
        }
      }
}
