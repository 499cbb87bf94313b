/*
 * Runs a timed reveal and then lets the player drag this bottle with the mouse. Start hides More
 * and clears HarmerCheck. After 1 s the four fillings appear, CupCode appears at 2 s, and at 3 s
 * the effect appears and this object's sprite and collider are switched on, which the mouse events
 * need. While dragging, the bottle stays at its grabbed distance from the camera along the mouse
 * ray; on release Object snaps back and the flush animation plays.
 */
using UnityEngine;
using UnityEngine.UI;

public class OilBottleTransform : MonoBehaviour {

    public GameObject Effect;
    public GameObject More;
    public GameObject OilFilling1;
    public GameObject OilFilling2;
    public GameObject OilFilling3;
    public GameObject OilFilling4;
    public GameObject CupCode;
    public GameObject Score;
    private float distance;

    public GameObject OilBottle;
    public static bool OilBottleOff;

    public Transform Object;
    private Color mouseOverColor = Color.blue;
    private Color originalColor = Color.yellow;
    /// <summary>
    /// This is static, so every instance shares one drag state.
    /// </summary>
    public static bool dragging = false;

    void Start()
    {

        More.SetActive(false);

        PlayerPrefs.DeleteKey("HarmerCheck");
        

        Invoke("T1", 1f);
    }
    void T1()
    {
        OilFilling1.SetActive(true);
        OilFilling2.SetActive(true);
        OilFilling3.SetActive(true);
        OilFilling4.SetActive(true);

        Invoke("T2", 2f);
        Invoke("T3", 1f);
    }
    void T3()
    {
        CupCode.SetActive(true);
    }
    void T2()
    {
        Effect.SetActive(true);
        gameObject.GetComponent<SpriteRenderer>().enabled = true;
        gameObject.GetComponent<BoxCollider2D>().enabled = true;
    }
    void OnMouseEnter()
    {

    }

    void OnMouseExit()
    {
    }
    void OnMouseDown()
    {
        // Recorded once per grab and reused by Update; for example, a grab at 10 units keeps the
        // bottle 10 units along each new mouse ray.
        distance = Vector3.Distance(transform.position, Camera.main.transform.position);
        dragging = true;
    }
    void OnMouseUp()
    {
        Object.transform.position = new Vector3(-682.21f, 897.0f, -30f);
        Object.localEulerAngles = new Vector3(0, 180, 0);
        OilBottle.GetComponent<Animation>().Play("FlushAnim1");
        print("off");
        dragging = false;
    }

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
