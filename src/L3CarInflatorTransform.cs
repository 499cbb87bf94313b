/*
 * Lets the player drag this object with the mouse and switches a set of sprites between two states
 * while it is held. A press shows Pipe and the six Inflator sprites and hides the six D sprites. A
 * release reverses that, snaps Object back to a fixed pose and plays the InFlator animation.
 * Update recomputes InflatorOFF every frame from the two static tyre flags, and OnMouseUp reads it
 * to decide whether to close the inflator and show Score and HarmmerPannel.
 */
using UnityEngine;

public class L3CarInflatorTransform : MonoBehaviour
{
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
    /// Static, so one value is shared by every instance of this class. Nothing in this class writes
    /// them, and Update sets InflatorOFF only when both are true.
    /// </summary>
    public static bool TyreR_Air_Check;
    public static bool TyreL_Air_Check;

    

    // Needs for Object dragging    
    private bool dragging = false;
    /// <summary>
    /// Straight-line distance from the camera, captured on each press so that dragging keeps the
    /// object at that range along the cursor ray.
    /// </summary>
    private float distance;

    public GameObject InFlator;
    public GameObject InFlatorButtonMore;
    public GameObject HarmmerPannel;

    /// <summary>
    /// Static and recomputed every frame in Update, so OnMouseUp sees the value from the most
    /// recent frame.
    /// </summary>
    public static bool InflatorOFF;
    bool InflatorOFF2;



    Color mouseOverColor = Color.blue;
    Color originalColor = Color.yellow;

    public Transform Object;



    // Use this for initialization
    void Start()
    {
        // Start hides only the Inflator sprites; the D sprites keep their scene state until the
        // first release.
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

    void OnMouseDown()
    {

        // Calculating distance of this.gameObject & main camera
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
        // Every release resets Object to a fixed position and a 180-degree Y rotation, whether or
        // not the tyres are full.
        Object.transform.position = new Vector3(-682.21f, 897.2f, -30);
        Object.localEulerAngles = new Vector3(0f, 180f, 0f);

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



        // True only when both tyre flags were true at the last Update. Then the inflator and its
        // extra button are switched off and the Score and HarmmerPannel objects appear.
        if (InflatorOFF)
        {
            Score.SetActive(true);
            HarmmerPannel.SetActive(true);
            InFlatorButtonMore.SetActive(false);
            InFlator.SetActive(false);
            Invoke("t1", 0f);
        }


        dragging = false;
    }
    void Update()
    {

        // The four branches cover every combination, so together they amount to InflatorOFF =
        // TyreR && TyreL.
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
            // Casts a ray through the cursor and takes the point at the distance stored on press,
            // so the object follows the cursor at that same distance along the ray.
            Ray rayPoint = Camera.main.ScreenPointToRay(Input.mousePosition);
            Vector3 rayPoint3 = rayPoint.GetPoint(distance);
            transform.position = rayPoint3;
        }
    }
}
