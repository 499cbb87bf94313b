/*
 * Has the same mouse-drag and flame behaviour as L3WeldingGunTransform, but with three arrows. Its
 * completion step reveals ScrewArrow1, Score and Screw once the 2WelderCheck counter reaches 3.
 * Its static dragging and WelderOff belong to this class alone, so they are separate from the
 * fields of the same names in L3WeldingGunTransform.
 */
using UnityEngine;

public class L3WeldingGunTransform2 : MonoBehaviour
{
    public GameObject ScrewArrow1;
    public GameObject Arrow1, Arrow2, Arrow3;
    public GameObject Flame1, Flame2, Flame3, Flame4, Flame5, Flame6;
    public GameObject Score;
    /// <summary>
    /// Set on mouse press and used every frame as the depth along the mouse ray.
    /// </summary>
    private float distance;
    public GameObject Welder;
    public GameObject WelderButtonMore;
    public static bool WelderOff = false;
    public static bool dragging = false;
    public GameObject Screw;

    public Transform Object;
    Color mouseOverColor = Color.blue;
    Color originalColor = Color.yellow;

    // Use this for initialization
    void Start()
    {
        Arrow1.SetActive(true);
        Arrow2.SetActive(true);
        Arrow3.SetActive(true);
        Flame1.SetActive(false);
        Flame2.SetActive(false);
        Flame3.SetActive(false);
        Flame4.SetActive(false);
        Flame5.SetActive(false);
        Flame6.SetActive(false);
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
        ScrewArrow1.SetActive(true);
        Score.SetActive(true);
        Screw.SetActive(true);
        WelderButtonMore.SetActive(false);
        Welder.SetActive(false);
    }
    void OnMouseDown()
    {
        {
            // Measured once per press so the object keeps its distance from the camera: at 8
            // units, it follows the cursor at 8 units along each new ray.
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
            // On release, Object goes back to a fixed pose and Welder plays FlushAnim1, instead of
            // the gun staying at the cursor.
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
        // The threshold is 3. GetInt gives 0 while the key is absent, so nothing fires before the
        // first count.
        if (PlayerPrefs.GetInt("2WelderCheck") >= 3)
        {
            WelderOff = true;
        }

        if (WelderOff == true)
        {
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
            Flame1.SetActive(false);
            Flame2.SetActive(false);
            Flame3.SetActive(false);
            Flame4.SetActive(false);
            Flame5.SetActive(false);
            Flame6.SetActive(false);
        }
    }

}
