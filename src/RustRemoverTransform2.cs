/*
 * Same drag-and-release flow as RustBottleTransform, with three arrows. Pressing swaps in the B
 * bottle sprites and makes the object follow the mouse. Releasing snaps Object to a fixed pose,
 * plays FlushAnim1 and restores the sprites. Once the saved "RustRemoverCheck2" count reaches 3,
 * RustOff is set, and t1 runs a second later to show Harmer and the score and to hide the remover
 * panel, its button and the remover.
 */
using UnityEngine;

public class RustRemoverTransform2 : MonoBehaviour {

    public GameObject Arrow1;
    public GameObject Arrow2;
    public GameObject Arrow3;
    public GameObject Score;
    private float distance;
    public static bool dragging = false;
    public GameObject RustRemover;
    /// <summary>
    /// This static flag belongs to this class and is separate from RustBottleTransform.RustOff.
    /// </summary>
    public static bool RustOff = false;
    public GameObject RustButtonMore;
    public Transform Object;

    public GameObject Bottle1;
    public GameObject Bottle1B;

    public GameObject Bottle2;
    public GameObject Bottle2B;
    public GameObject RustRemoverPannel;
    public GameObject Harmer;
    Color mouseOverColor = Color.blue;
    Color originalColor = Color.yellow;

    void Start()
    {
        Arrow1.SetActive(true);
        Arrow2.SetActive(true);
        Arrow3.SetActive(true);
        RustOff = false;
    }
    void OnMouseEnter()
    {
       
    }

    void OnMouseExit()
    {
    
    }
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
        distance = Vector3.Distance(transform.position, Camera.main.transform.position);

        dragging = true; 
        Bottle1.GetComponent<SpriteRenderer>().enabled = false;
        Bottle1B.GetComponent<SpriteRenderer>().enabled = true;

        Bottle2.GetComponent<SpriteRenderer>().enabled = false;
        Bottle2B.GetComponent<SpriteRenderer>().enabled = true;

    }

    void OnMouseUp()
    {
        Object.transform.position = new Vector3(-682.21f, 897.2f, -17.88257f);
        Object.localEulerAngles = new Vector3(0, 180, 0);
        RustRemover.GetComponent<Animation>().Play("FlushAnim1");

        
        Bottle1.GetComponent<SpriteRenderer>().enabled = true;
        Bottle1B.GetComponent<SpriteRenderer>().enabled = false;

        Bottle2.GetComponent<SpriteRenderer>().enabled = true;
        Bottle2B.GetComponent<SpriteRenderer>().enabled = false;
        dragging = false;
    }
   
    // Update is called once per frame
    void Update () {


        // Example: a count of 2 leaves RustOff unchanged, while 3 sets it; Start clears only the
        // flag, not this saved count.
        if (PlayerPrefs.GetInt("RustRemoverCheck2") >= 3)
        {
            RustOff = true;
        }
        if (RustOff == true)
        {
            // RustOff is not cleared after scheduling, so each later frame queues another t1 with
            // the same result.
            Invoke("t1", 1f);

        }

        if (dragging)
        {
            // Keeps the object at the camera distance taken in OnMouseDown, on the ray through the
            // mouse.
            Ray tRay = Camera.main.ScreenPointToRay(Input.mousePosition);
            Vector3 v3 = tRay.GetPoint(distance);
            transform.position = v3;
        }
    }
}
