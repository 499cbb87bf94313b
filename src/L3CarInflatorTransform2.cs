/*
 * Same drag-and-toggle behaviour as the first inflator script, and it also reveals four
 * ScrewArrows objects once both tyres are full. A press shows Pipe and the Inflator sprites and
 * hides their D counterparts. Dragging moves the object along the cursor ray. A release reverts
 * the sprites, resets Object and plays the InFlator animation. Update derives InflatorOFF each
 * frame from the tyre flags, and OnMouseUp then checks it.
 */
using UnityEngine;

public class L3CarInflatorTransform2 : MonoBehaviour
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
    /// These statics belong to this class alone and are separate from the same-named fields of
    /// L3CarInflatorTransform, so setting one class's flags has no effect on the other.
    /// </summary>
    public static bool TyreR_Air_Check;
    public static bool TyreL_Air_Check;

    

    // Needs for Object dragging    
    private bool dragging = false;
    /// <summary>
    /// Set on each press from the object's distance to the camera, so the drag holds the object at
    /// its starting range.
    /// </summary>
    private float distance;

    public GameObject InFlator;
    public GameObject InFlatorButtonMore;
    public GameObject HarmmerPannel;

    /// <summary>
    /// Recomputed every frame in Update; a release reads whatever the last frame produced.
    /// </summary>
    public static bool InflatorOFF;
    bool InflatorOFF2;



    Color mouseOverColor = Color.blue;
    Color originalColor = Color.yellow;

    public Transform Object;



    // Use this for initialization
    void Start()
    {
        // Only the Inflator sprites are hidden at startup; the D sprites stay as placed in the
        // scene.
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

        // A press swaps the two sprite sets: the Inflator sprites show while dragging and the D
        // sprites hide.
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
        // Every release snaps Object to the same fixed position and a 180-degree Y rotation, full
        // tyres or not.
        Object.transform.position = new Vector3(-682.21f, 897.2f, -30);
        Object.localEulerAngles = new Vector3(0f, 180f, 0f);

        // The animation plays on every release, before the full-tyre check may deactivate
        // InFlator.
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




        print("off");
        // Entered only when both tyre flags were true at the last Update. The four ScrewArrows,
        // Score and HarmmerPannel appear, and the inflator and its extra button are switched off.
        if (InflatorOFF)
        {
            ScrewArrows.SetActive(true);
            ScrewArrows2.SetActive(true);
            ScrewArrows3.SetActive(true);
            ScrewArrows4.SetActive(true);
            print("Full");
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

        // Of the four cases, only both-true sets InflatorOFF, so the chain equals InflatorOFF =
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
            // Takes the point on the cursor ray at the press-time distance, so the object stays
            // that far along the ray as the mouse moves.
            Ray rayPoint = Camera.main.ScreenPointToRay(Input.mousePosition);
            Vector3 rayPoint3 = rayPoint.GetPoint(distance);
            transform.position = rayPoint3;
        }
    }
}
