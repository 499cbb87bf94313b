/*
 * Runs a timed reveal, then lets the player drag the oil bottle. Start hides More and clears
 * HarmerCheck, then schedules T1 at one second. T1 shows the four fillings and schedules T3 and
 * T2, so the cups appear at two seconds and the effect at three. T2 also turns on this object's
 * sprite and box collider, which makes the bottle visible and clickable. Each release resets
 * Object's pose and plays the OilBottle animation.
 */
using UnityEngine;

public class L2OilBottleTransform : MonoBehaviour
{
    public static bool dragging = false;
    public GameObject More;
    public GameObject OilFilling1;
    public GameObject OilFilling2;
    public GameObject OilFilling3;
    public GameObject OilFilling4;
    public GameObject CupCode;
    public GameObject Effect;
    public GameObject CupCode2;
    public GameObject CupCode3;
    public GameObject CupCode4;
    public GameObject Score;
    private float distance;
    public GameObject OilBottle;
    public static bool OilBottleOff;
    public Transform Object;
    Color mouseOverColor = Color.blue;
    Color originalColor = Color.yellow;
    // Use this for initialization
    void Start()
    {
        More.SetActive(false);
        PlayerPrefs.DeleteKey("HarmerCheck");
        // Invoke finds the method by its name string, so T1, T2 and T3 must keep these exact
        // names.
        Invoke("T1", 1);
    }
    void T1()
    {
        OilFilling1.SetActive(true);
        OilFilling2.SetActive(true);
        OilFilling3.SetActive(true);
        OilFilling4.SetActive(true);
        // The delays count from the moment T1 runs, which is one second after Start. T3 therefore
        // fires at about two seconds and T2 at about three.
        Invoke("T2", 2f);
        Invoke("T3", 1);
    }
    void T3()
    {
        CupCode.SetActive(true);
        CupCode2.SetActive(true);
        CupCode3.SetActive(true);
        CupCode4.SetActive(true);
    }

    void T2()
    {
        Effect.SetActive(true);
        GetComponent<SpriteRenderer>().enabled = true;
        // The mouse handlers below need an enabled collider, so dragging cannot start before T2
        // runs.
        GetComponent<BoxCollider2D>().enabled = true;
    }
    void OnMouseEnter()
    {

    }

    void OnMouseExit()
    {

    }

    void OnMouseDown()
    {
        distance = Vector3.Distance(transform.position, Camera.main.transform.position);
        dragging = true;

    }
    void OnMouseUp()
    {


        // The y value here is 897, not the 897.2 that the other tools use.
        Object.transform.position = new Vector3(-682.21f, 897, -30);

        Object.localEulerAngles = new Vector3(0, 180, 0);
        OilBottle.GetComponent<Animation>().Play("FlushAnim1");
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
