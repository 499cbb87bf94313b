/*
 * Lets the player drag this object with the mouse at the camera distance it had when pressed,
 * showing alternate bottle sprites while it is held. On release it moves the Object transform to a
 * fixed pose, plays "FlushAnim1" on the remover and restores the sprites. Update polls PlayerPrefs
 * "RustRemoverCheck2", and once it reaches 3 the static RustOff makes t1 show Harmer and Score and
 * hide the remover panel, button and remover.
 */
using UnityEngine;

public class L3RustRemoverTransform2 : MonoBehaviour
{
    public GameObject Arrow1;
    public GameObject Arrow2;
    public GameObject Arrow3;

    public GameObject Score;

    /// <summary>
    /// Camera distance captured on press; used as the ray length while dragging.
    /// </summary>
    private float distance;
    public GameObject RustRemover;
    public GameObject RustButtonMore;
    public GameObject Bottle1;
    public GameObject Bottle1B;
    public GameObject Bottle2;
    public GameObject Bottle2B;
    public GameObject RustRemoverPannel;
    public GameObject Harmer;


    /// <summary>
    /// Static and separate from L3RustBottleTransform's flag of the same name; Start resets it to
    /// false.
    /// </summary>
    public static bool RustOff;



    public Transform Object;

    private Color mouseOverColor = Color.blue;
    private Color originalColor = Color.yellow;

    // Use this for initialization
    void Start()
    {
        Arrow1.SetActive(true);
        Arrow2.SetActive(true);
        Arrow3.SetActive(true);
        // Statics outlive scene reloads, so a true left over from an earlier load would otherwise
        // fire t1 straight away.
        RustOff = false;





    }

    void OnMouseEnter()
    {

    }

    void OnMouseExit()
    {

    }
    /// <summary>
    /// Reached only through Invoke by name, so its name must match the string in Update.
    /// </summary>
    void t1()
    {

        Harmer.SetActive(true);
        Score.SetActive(true);
        RustRemoverPannel.SetActive(false);
        RustButtonMore.SetActive(false);
        RustRemover.SetActive(false);



    }
    void OnMouseDown()
    {
        // Measured from the camera to this object's current position at the moment of the press.
        distance = Vector3.Distance(this.transform.position, Camera.main.transform.position);
        dragging = true;

        Bottle1.GetComponent<SpriteRenderer>().enabled = false;
        Bottle1B.GetComponent<SpriteRenderer>().enabled = true;
        Bottle2.GetComponent<SpriteRenderer>().enabled = false;
        Bottle2B.GetComponent<SpriteRenderer>().enabled = true;



    }
    void OnMouseUp()
    {






        // A fixed position and a 180 degree Y turn, regardless of where the drag ended.
        Object.transform.position = new Vector3(-682.21f, 897.2f, -17.88257f);
        Object.localEulerAngles = new Vector3(0, 180f, 0);


        RustRemover.GetComponent<Animation>().Play("FlushAnim1");

        Bottle1.GetComponent<SpriteRenderer>().enabled = true;
        Bottle1B.GetComponent<SpriteRenderer>().enabled = false;
        Bottle2.GetComponent<SpriteRenderer>().enabled = true;
        Bottle2B.GetComponent<SpriteRenderer>().enabled = false;

        dragging = false;
    }

    // Update is called once per frame
    void Update()
    {




        // Threshold 3: a stored count of 3 sets RustOff, 2 does not; a missing key reads as 0.
        if (PlayerPrefs.GetInt("RustRemoverCheck2") >= 3)
        {
            RustOff = true;
        }
        if (RustOff == true)
        {

            // While RustOff holds, a call is queued every frame, so t1 starts about a second after
            // the threshold and then repeats.
            Invoke("t1", 1f);
        }



        if (dragging)
        {
            // A ray from the camera through the cursor, cut at the stored distance, gives the drag
            // point.
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            Vector3 rayPoint = ray.GetPoint(distance);
            this.transform.position = rayPoint;

        }
    }
    /// <summary>
    /// Static, so every instance and other classes share one drag state.
    /// </summary>
    public static bool dragging = false;

}
