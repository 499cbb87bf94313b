/*
 * Lets the player drag the hammer with the mouse. Each release puts Object back at a fixed pose
 * and plays the Harmer animation, and nothing else follows from the release.
 */
using UnityEngine;

public class L2HarmmerTransform2 : MonoBehaviour
{
    /// <summary>
    /// This flag is static, so all instances share the drag state.
    /// </summary>
    public static bool dragging = false;
    private float distance;
    public GameObject Harmer;
    public static bool HarmerOff;
    public Transform Object;
    Color mouseOverColor = Color.blue;
    Color originalColor = Color.yellow;
    // Use this for initialization
    void Start()
    {
        // Clears the stored HarmerCheck at scene start, so reads of it return 0 until it is
        // written again.
        PlayerPrefs.DeleteKey("HarmerCheck");
    }

    void OnMouseEnter()
    {

    }

    void OnMouseExit()
    {

    }

    void OnMouseDown()
    {
        // Stores the press distance so that Update keeps the object that many units along the
        // cursor ray.
        distance = Vector3.Distance(transform.position, Camera.main.transform.position);
        dragging = true;

    }
    void OnMouseUp()
    {


        Object.transform.position = new Vector3(-682.21f, 897.2f, -30);

        Object.localEulerAngles = new Vector3(0, 180, 0);
        Harmer.GetComponent<Animation>().Play("FlushAnim1");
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
