/*
 * Lets the player drag the wrench with the mouse and snaps it back to a fixed pose on release.
 * Update polls WrenchCheck, which each of the four L3WrenchPoint scripts raises once. At 4, it
 * schedules t1, which shows the score and RustRemover2 and hides the wrench controls.
 */
using UnityEngine;

public class L3WrenchTransform : MonoBehaviour
{
    public GameObject More;
    public GameObject RustRemover2;
    public GameObject Score;

    /// <summary>
    /// Static so that the L3WrenchPoint scripts can end a drag by setting it to false.
    /// </summary>
    public static bool dragging = false;
    private float distance;
    public GameObject Wrench;
    public GameObject WrenchButtonMore;
    public static bool WrenchOff = false;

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
        {
            distance = Vector3.Distance(transform.position, Camera.main.transform.position);
            dragging = true;
        }
    }
    void OnMouseUp()
    {
        {
            Object.transform.position = new Vector3(-682.21f, 897.2f, -30f);
            Object.localEulerAngles = new Vector3(0f, 180f, 0f);
            Wrench.GetComponent<Animation>().Play("FlushAnim1");

            print("off");

            dragging = false;

        }
    }
    // Update is called once per frame
    void Update()
    {
        if (PlayerPrefs.GetInt("WrenchCheck") >= 4)
        {
            WrenchOff = true;
        }

        if (WrenchOff)
        {
            Invoke("t1", 1f);
            // Cleared right after scheduling; while WrenchCheck stays at 4 or more, the check
            // above raises it again on the next frame.
            WrenchOff = false;
        }


        if (dragging)
        {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            Vector3 rayPoint = ray.GetPoint(distance);
            transform.position = rayPoint;
        }
    }

}
