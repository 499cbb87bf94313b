/*
 * Drags the wrench with the mouse and, on release, plays FlushAnim1 and snaps Object back to a
 * fixed pose. Update polls the saved integer "WrenchCheck", which Start deletes; at 4 or more it
 * sets WrenchOff, schedules t1 one second later to show Score and RustRemover2 and hide the
 * wrench, then clears WrenchOff.
 */
using UnityEngine;

public class WrenchTransform : MonoBehaviour
{
    public GameObject More;
    public GameObject RustRemover2;
    public GameObject Score;
    private float distance;
    public GameObject Wrench;
    public GameObject WrenchButtonMore;
    public static bool WrenchOff;
    public static bool dragging = false;
    public Transform Object;
    Color mouseOverColor = Color.blue;
    Color originalColor = Color.yellow;
    // Use this for initialization
    void Start()
    {
        PlayerPrefs.DeleteKey("WrenchCheck");
        More.SetActive(true);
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
        RustRemover2.SetActive(true);
        WrenchButtonMore.SetActive(false);
        Wrench.SetActive(false);
    }
    void OnMouseDown()
    {
        distance = Vector3.Distance(transform.position, Camera.main.transform.position);
        dragging = true;
    }
    void OnMouseUp()
    {
        Object.transform.position = new Vector3(-682.21f, 897.20f, -30.00f);
        Object.localEulerAngles = new Vector3(0f, 180f, 0f);
        Wrench.GetComponent<Animation>().Play("FlushAnim1");
        print("off");
        dragging = false;
    }
    void Update()
    {
        if (PlayerPrefs.GetInt("WrenchCheck") >= 4)
        {
            WrenchOff = true;
        }
        if (WrenchOff == true)
        {
            Invoke("t1", 1.0f);
            // WrenchOff is cleared right after scheduling, so it holds only between the check
            // above and this call; with WrenchCheck at 3, nothing is scheduled.
            WrenchOff = false;
        }
        if (dragging)
        {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            var rayPoint = ray.GetPoint(distance);
            transform.position = rayPoint;
        }
    }

}
