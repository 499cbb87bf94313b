/*
 * Lets the player drag the welding gun with the mouse, shows six flame objects while the button is
 * held, and snaps a transform back to a fixed pose on release. Start shows More and twelve arrows,
 * hides the flames and clears the WelderCheck counter. Update polls that counter every frame; at 3
 * or more it raises WelderOff and schedules t1, which reveals the stars, score and towel and hides
 * the welder. dragging and WelderOff are static, so every instance of this class shares them.
 */
using UnityEngine;

public class L3WeldingGunTransform : MonoBehaviour
{
    public GameObject More;
    public GameObject Towel_2;
    public GameObject Stars2;

    public GameObject Arrow1, Arrow2, Arrow3, Arrow4, Arrow5, Arrow6, Arrow7, Arrow8, Arrow9, Arrow10, Arrow11, Arrow12;
    public GameObject Flame1, Flame2, Flame3, Flame4, Flame5, Flame6;
    public GameObject Score;
    /// <summary>
    /// Distance from the camera to the object, taken at mouse press; while dragging, the object
    /// stays this far from the camera along the mouse ray.
    /// </summary>
    private float distance;
    public GameObject Welder;
    public GameObject WelderButtonMore;
    public static bool WelderOff = false;
    public static bool dragging = false;

    public Transform Object;
    Color mouseOverColor = Color.blue;
    Color originalColor = Color.yellow;

    // Use this for initialization
    void Start()
    {
        More.SetActive(true);
        Arrow1.SetActive(true);
        Arrow2.SetActive(true);
        Arrow3.SetActive(true);
        Arrow4.SetActive(true);
        Arrow5.SetActive(true);
        Arrow6.SetActive(true);
        Arrow7.SetActive(true);
        Arrow8.SetActive(true);
        Arrow9.SetActive(true);
        Arrow10.SetActive(true);
        Arrow11.SetActive(true);
        Arrow12.SetActive(true);
        Flame1.SetActive(false);
        Flame2.SetActive(false);
        Flame3.SetActive(false);
        Flame4.SetActive(false);
        Flame5.SetActive(false);
        Flame6.SetActive(false);
        // Once the key is removed, GetInt returns 0, so the count starts from zero in this scene.
        PlayerPrefs.DeleteKey("WelderCheck");
    }

    void OnMouseEnter()
    {
    }

    void OnMouseExit()
    {
    }


    void t1()
    {
        Stars2.SetActive(true);
        Score.SetActive(true);
        Towel_2.SetActive(true);
        WelderButtonMore.SetActive(false);
        Welder.SetActive(false);
    }
    void OnMouseDown()
    {
        {
            // Update places the object at ray.GetPoint(distance): if the object was 12 units from
            // the camera at the press, it moves on a sphere of radius 12 around the camera while
            // held.
            distance = Vector3.Distance(transform.position, Camera.main.transform.position);
            Flame1.SetActive(true);
            Flame2.SetActive(true);
            Flame3.SetActive(true);
            Flame4.SetActive(true);
            Flame5.SetActive(true);
            Flame6.SetActive(true);
            dragging = true;
        }
    }
    void OnMouseUp()
    {
        {
            // The gun is not left where it was dropped: Object returns to this fixed position,
            // turned 180 degrees about Y, and Welder plays FlushAnim1.
            Object.transform.position = new Vector3(-682.21f, 897.2f, -30f);
            Object.localEulerAngles = new Vector3(0f, 180f, 0f);
            Welder.GetComponent<Animation>().Play("FlushAnim1");

            print("off");
            Flame1.SetActive(false);
            Flame2.SetActive(false);
            Flame3.SetActive(false);
            Flame4.SetActive(false);
            Flame5.SetActive(false);
            Flame6.SetActive(false);


            dragging = false;

        }
    }
    // Update is called once per frame
    void Update()
    {
        if (PlayerPrefs.GetInt("WelderCheck") >= 3)
        {
            WelderOff = true;
        }

        if (WelderOff == true)
        {
            // t1 is invoked by its name as a string, so renaming the method breaks this call
            // without a compile error.
            Invoke("t1", 1f);
        }


        if (dragging)
        {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            Vector3 rayPoint = ray.GetPoint(distance);
            transform.position = rayPoint;
        }

        else
        {
            // Keeps the flames off on every frame in which the mouse button is not held on the
            // object.
            Flame1.SetActive(false);
            Flame2.SetActive(false);
            Flame3.SetActive(false);
            Flame4.SetActive(false);
            Flame5.SetActive(false);
            Flame6.SetActive(false);
        }
    }

}
