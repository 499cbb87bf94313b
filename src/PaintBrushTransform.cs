/*
 * Lets the player drag a paint brush and, once enough painting has been counted, hands over to the
 * welding step. Start clears PaintCheck and shows the three paint targets. Update sets the static
 * PaintOff when PaintCheck reaches 3, and moves the brush along the mouse ray while dragging. On
 * release the brush snaps back and plays its flush animation; if PaintOff is set, then after 1 s
 * the paint objects are hidden and Welder and Score are shown.
 */
using UnityEngine;
using UnityEngine.UI;

public class PaintBrushTransform : MonoBehaviour {

    public GameObject Paint1;
    public GameObject Paint2;
    public GameObject Paint3;

    public GameObject Score;
    private float distance;
    public GameObject Paint;

    public GameObject PaintObject;
    public GameObject Welder;
    public static bool PaintOff;

    public Transform Object;
    private Color mouseOverColor = Color.blue;
    private Color originalColor = Color.yellow;
    public static bool dragging = false;

    void Start()
    {

        PlayerPrefs.DeleteKey("PaintCheck");
        Paint1.SetActive(true);
        Paint2.SetActive(true);
        Paint3.SetActive(true);
    }
    void OnMouseEnter()
    {

    }

    void OnMouseExit()
    {
    }

    void t1()
    {
        PaintObject.SetActive(false);
        Welder.SetActive(true);
        Score.SetActive(true);
        Paint.SetActive(false);

    }
    void OnMouseDown()
    {
        distance = Vector3.Distance(transform.position, Camera.main.transform.position);
        dragging = true;
    }
    void OnMouseUp()
    {
        Object.transform.position = new Vector3(-682.21f, 897.2f, -30f);
        Object.localEulerAngles = new Vector3(0, 180, 0);
        Paint.GetComponent<Animation>().Play("FlushAnim1");
        if (PaintOff)
        {
            Invoke("t1",1f);
        }
        dragging = false;
    }

    void Update()
    {
        // Checked every frame; a count of 3 or more sets PaintOff, and nothing in this class
        // clears it.
        if(PlayerPrefs.GetInt("PaintCheck")>=3)
        {
            PaintOff = true;
        }
        if (dragging)
        {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            Vector3 rayPoint = ray.GetPoint(distance);
            transform.position = rayPoint;
        }
    }

}
