/*
 * Handles mouse dragging of an inflator and, on release, checks whether both tyres are flagged as
 * filled. A press on the collider shows the pipe and six active sprites, hides the six D sprites
 * and starts dragging. Update keeps the object on the mouse ray at the press-time camera distance,
 * and each frame sets the static InflatorOFF from the two static air-check flags. Releasing snaps
 * Object to a fixed pose, plays the inflator animation and restores the sprites; when InflatorOFF
 * is true, it also shows four screw arrow groups, the score and the hammer panel, and hides the
 * inflator and its button.
 */
using UnityEngine;

public class L2CarInflatorTransform2 : MonoBehaviour
{
    public GameObject ScrewArrows;
    public GameObject ScrewArrows2;
    public GameObject ScrewArrows3;
    public GameObject ScrewArrows4;
    public GameObject Pipe;
    public GameObject Inflator1;
    public GameObject Inflator2;
    public GameObject Inflator3;
    public GameObject Inflator4;
    public GameObject Inflator5;
    public GameObject Inflator6;
    public GameObject Inflator1D;
    public GameObject Inflator2D;
    public GameObject Inflator3D;
    public GameObject Inflator4D;
    public GameObject Inflator5D;
    public GameObject Inflator6D;
    public GameObject Score;


    /// <summary>
    /// Written by the timer scripts: each flag is true from its timer's green phase through 40, and
    /// false from 0 up to that phase and from 41 on. For example, with the left counter at 35 and
    /// the right at 34 both are true. With the right counter at 32, the right flag is false and
    /// InflatorOFF stays false.
    /// </summary>
    public static bool TyreR_Air_Check;
    public static bool TyreL_Air_Check;
    /// <summary>
    /// Set by OnMouseDown and cleared by OnMouseUp; Update only moves the object while it is true.
    /// </summary>
    bool dragging;
    /// <summary>
    /// Distance from the object to the camera, measured at press time.
    /// </summary>
    float distance;
    public GameObject InFlator;
    public GameObject InFlatorButtonMore;
    public GameObject HarmmerPannel;
    /// <summary>
    /// Static, so other scripts can read it. Update rewrites it every frame from the two flags.
    /// </summary>
    public static bool InflatorOFF;
    bool InflatorOFF2;
    public Transform Object;
    Color mouseOverColor = Color.blue;
    Color originalColor = Color.yellow;



    private void Start()
    {
        // The pipe and active sprites start hidden and appear only while the button is held.
        Pipe.SetActive(false);
        Inflator1.GetComponent<SpriteRenderer>().enabled = false;
        Inflator2.GetComponent<SpriteRenderer>().enabled = false;
        Inflator3.GetComponent<SpriteRenderer>().enabled = false;
        Inflator4.GetComponent<SpriteRenderer>().enabled = false;
        Inflator5.GetComponent<SpriteRenderer>().enabled = false;
        Inflator6.GetComponent<SpriteRenderer>().enabled = false;

    }

    void OnMouseEnter()
    {
    }

    void OnMouseExit()
    {
    }
    void t1()
    {

    }
    /// <summary>
    /// Unity invokes this when the mouse is pressed over this object's collider.
    /// </summary>
    void OnMouseDown()
    {
        // Captured once per press so the drag keeps a constant depth from the camera.
        distance = Vector3.Distance(transform.position, Camera.main.transform.position);
        Pipe.SetActive(true);
        Inflator1.GetComponent<SpriteRenderer>().enabled = true;
        Inflator2.GetComponent<SpriteRenderer>().enabled = true;
        Inflator3.GetComponent<SpriteRenderer>().enabled = true;
        Inflator4.GetComponent<SpriteRenderer>().enabled = true;
        Inflator5.GetComponent<SpriteRenderer>().enabled = true;
        Inflator6.GetComponent<SpriteRenderer>().enabled = true;
        Inflator1D.GetComponent<SpriteRenderer>().enabled = false;
        Inflator2D.GetComponent<SpriteRenderer>().enabled = false;
        Inflator3D.GetComponent<SpriteRenderer>().enabled = false;
        Inflator4D.GetComponent<SpriteRenderer>().enabled = false;
        Inflator5D.GetComponent<SpriteRenderer>().enabled = false;
        Inflator6D.GetComponent<SpriteRenderer>().enabled = false;

        dragging = true;

    }
    void OnMouseUp()
    {
        Pipe.SetActive(false);
        // Object always returns to one fixed world position and a 180-degree Y rotation,
        // regardless of the release point.
        Object.transform.position = new Vector3(-682.21f, 897.2f, -30f);
        Object.localEulerAngles = new Vector3(0, 180, 0);
        InFlator.GetComponent<Animation>().Play("FlushAnim1");
        Inflator1.GetComponent<SpriteRenderer>().enabled = false;
        Inflator2.GetComponent<SpriteRenderer>().enabled = false;
        Inflator3.GetComponent<SpriteRenderer>().enabled = false;
        Inflator4.GetComponent<SpriteRenderer>().enabled = false;
        Inflator5.GetComponent<SpriteRenderer>().enabled = false;
        Inflator6.GetComponent<SpriteRenderer>().enabled = false;
        Inflator1D.GetComponent<SpriteRenderer>().enabled = true;
        Inflator2D.GetComponent<SpriteRenderer>().enabled = true;
        Inflator3D.GetComponent<SpriteRenderer>().enabled = true;
        Inflator4D.GetComponent<SpriteRenderer>().enabled = true;
        Inflator5D.GetComponent<SpriteRenderer>().enabled = true;
        Inflator6D.GetComponent<SpriteRenderer>().enabled = true;
        // Uses InflatorOFF from the last Update, so release succeeds only if both flags were true
        // on that frame.
        if (InflatorOFF == true)
        {
            // The four screw arrow groups appear only on a successful release.
            ScrewArrows.SetActive(true);
            ScrewArrows2.SetActive(true);
            ScrewArrows3.SetActive(true);
            ScrewArrows4.SetActive(true);
            Score.SetActive(true);
            HarmmerPannel.SetActive(true);
            InFlatorButtonMore.SetActive(false);
            InFlator.SetActive(false);
            // With a delay of 0, Invoke runs t1 on the next scheduling pass rather than inline.
            Invoke("t1", 0f);
        }

        dragging = false;
    }
    void Update()
    {
        // Together the four branches cover all flag combinations and amount to InflatorOFF = right
        // AND left.
        if (TyreR_Air_Check == true && TyreL_Air_Check == true)
        {
            InflatorOFF = true;
        }
        if (TyreR_Air_Check == false && TyreL_Air_Check == true)
        {
            InflatorOFF = false;
        }
        if (TyreR_Air_Check == true && TyreL_Air_Check == false)
        {
            InflatorOFF = false;
        }
        if (TyreR_Air_Check == false && TyreL_Air_Check == false)
        {
            InflatorOFF = false;
        }



        if (dragging)
        {
            // A ray from the camera through the cursor. Taking the point at the stored distance
            // along it keeps the object under the mouse at a constant depth.
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);


            Vector3 position = ray.GetPoint(distance);




            transform.position = position;

        }

    }
}
