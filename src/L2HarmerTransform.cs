/*
 * Lets the player drag the hammer. Each release resets Object's pose and plays the Harmer
 * animation. Update watches the stored HarmerCheck value; once it reaches 3, HarmerOff becomes
 * true and t1 shows Score and the oil bottle and hides the hammer and its More button.
 */
using UnityEngine;

public class L2HarmerTransform : MonoBehaviour
{
    public static bool dragging = false;
    public GameObject Score;
    private float distance;
    public GameObject Harmer;
    public GameObject HarmerButtonMore;
    public GameObject OilBottle;
    public static bool HarmerOff;
    public Transform Object;
    Color mouseOverColor = Color.blue;
    Color originalColor = Color.yellow;
    // Use this for initialization
    void Start()
    {
        // Starts the scene with no stored HarmerCheck, and GetInt then returns 0 until the key is
        // written again.
        PlayerPrefs.DeleteKey("HarmerCheck");
    }

    void OnMouseEnter()
    {

    }

    void OnMouseExit()
    {

    }
    void t1()
    {
        Score.SetActive(true);
        OilBottle.SetActive(true);
        HarmerButtonMore.SetActive(false);
        Harmer.SetActive(false);
    }
    void OnMouseDown()
    {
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
        // For example, with a stored value of 2 nothing happens, and at 3 or more HarmerOff turns
        // true. This class never sets it back to false.
        if (PlayerPrefs.GetInt("HarmerCheck") >= 3)
        {
            HarmerOff = true;

        }
        if (HarmerOff == true)
        {
            // This runs on every frame while HarmerOff is true, so each frame queues another t1
            // call one second later.
            Invoke("t1", 1f);
        }
        if (dragging)
        {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            Vector3 rayPoint = ray.GetPoint(distance);
            transform.position = rayPoint;
        }
        
    }

}
