/*
 * Lets the player drag the jack with the mouse. Start shows eight tyre objects and the arrow. Each
 * release snaps Object to a fixed pose and plays the Jack animation.
 */
using UnityEngine;

public class L2JackTransform : MonoBehaviour
{
	/// <summary>
	/// This flag is static and shared, so a press on any instance drags every instance.
	/// </summary>
	public static bool dragging = false;
    public GameObject Tyre1;
    public GameObject Tyre2;
    public GameObject Tyre3;
    public GameObject Tyre4;
    public GameObject Tyre5;
    public GameObject Tyre6;
    public GameObject Tyre7;
    public GameObject Tyre8;
    private float distance;
    public GameObject Jack;
    public GameObject Arrow;
    public Transform Object;
    Color mouseOverColor = Color.blue;
    Color originalColor = Color.yellow;
    // Use this for initialization   
    void Start()
    {
        // These objects are switched on only here. Nothing in this class hides them again.
        Tyre1.SetActive(true);
        Tyre2.SetActive(true);
        Tyre3.SetActive(true);
        Tyre4.SetActive(true);
        Tyre5.SetActive(true);
        Tyre6.SetActive(true);
        Tyre7.SetActive(true);
        Tyre8.SetActive(true);
        Arrow.SetActive(true);
    }

    void OnMouseEnter()
    {

    }

    void OnMouseExit()
    {

    }

    void OnMouseDown()
    {
        // Stores the press distance, for example 10 units, so that Update places the jack at the
        // point 10 units along the cursor ray.
        distance = Vector3.Distance(transform.position, Camera.main.transform.position);
        dragging = true;

    }
    void OnMouseUp()
    {
        

        // This rest position differs from the one the other tools in this level use.
        Object.transform.position = new Vector3(-681.3f, 896.04f, -30);

        Object.localEulerAngles = new Vector3(0, 180, 0);
        Jack.GetComponent<Animation>().Play("FlushAnim1");

        print("off");
        dragging = false;

    }
    // Update is called once per frame
    void Update()
    {
        if (dragging)
        {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            Vector3 rayPoint = ray.GetPoint(distance);
            transform.position = rayPoint;
        }




    }

}
