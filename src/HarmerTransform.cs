/*
 * Lets the player drag the hammer with the mouse and, once the stored HarmerCheck count reaches
 * three, swaps the hammer out for the score and the oil bottle. OnMouseDown records the camera
 * distance, Update keeps the object on the mouse ray while dragging, and OnMouseUp snaps it to a
 * fixed pose and plays its animation.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class HarmerTransform : MonoBehaviour {

    public GameObject Score;
    /// <summary>
    /// Static, so one flag is shared by every HarmerTransform instance: while it is true, each
    /// active instance's Update moves its own object to the mouse.
    /// </summary>
    public static bool dragging = false;
    private float distance;
    public GameObject Harmer;
    public GameObject HarmerButtonMore;
    public GameObject OilBottle;
    public static bool HarmerOff;
    public Transform Object;
    private Color mouseOverColor = Color.blue;
    private Color originalColor = Color.yellow;

    // Use this for initialization
    void Start () {

        // Clearing the key restarts the count at zero each time this object starts, because GetInt
        // on a missing key returns 0.
        PlayerPrefs.DeleteKey("HarmerCheck");

    }

    void OnMouseEnter()
    {
    }

    void OnMouseExit()
    {
    }




    /// <summary>
    /// Scheduled from Update one second after HarmerOff is set; shows the score and oil bottle and
    /// hides the hammer and its button.
    /// </summary>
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
        Object.transform.position = new Vector3(-682.21f, 897.20f, -30.00f);
        Object.localEulerAngles = new Vector3(0, 180, 0);
        Harmer.GetComponent<Animation>().Play("FlushAnim1");
        print("off");
        dragging = false;    

    }

    // Update is called once per frame
    void Update()
    {
        int temp = PlayerPrefs.GetInt("HarmerCheck");
        if (temp >= 3)
        {
            HarmerOff = true;
        }

        if (HarmerOff == true)
        {
            Invoke("t1", 1);
        }
        if (dragging)
        {
            Ray rayMouse = Camera.main.ScreenPointToRay(Input.mousePosition);
            Vector3 rayPoint = rayMouse.GetPoint(distance);
            transform.position = rayPoint;
        }
    }

    }
