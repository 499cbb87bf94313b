/*
 * Lets the player drag this object with the mouse, then on release snaps the Object transform to a
 * fixed pose and plays the tower's FlushAnim1 animation. If the static TowerOff flag is set at
 * that moment, a step one second later shows the score, hides the tower and its button, and saves
 * L3Lock3.
 */
using UnityEngine;

public class L3CarToweTransform2 : MonoBehaviour
{
    public GameObject More;
    public GameObject Score;
    private bool dragging = false;
    private float distance;
    public GameObject Tower;
    public GameObject TowerButtonMore;
    public GameObject hand;
    public GameObject DryPannel;
    public static bool TowerOff;
    public Transform Object;
    private Color mouseOverColor = Color.blue;
    private Color originalColor = Color.yellow;
    void Start()
    {
        More.SetActive(false);
    }
    void OnMouseEnter()
    {
        hand.SetActive(true);
    }
    void OnMouseExit()
    {
    }
    void t1()
    {

        // Stores L3Lock3 = 1 when this tower finishes, in addition to showing the score.
        PlayerPrefs.SetInt("L3Lock3", 1);
        Score.SetActive(true);
        TowerButtonMore.SetActive(false);
        Tower.SetActive(false);

    }
    void OnMouseDown()
    {
        // The camera distance is fixed when the mouse is pressed, so Update keeps the object on
        // the same depth along the mouse ray while it is dragged.
        distance = Vector3.Distance(transform.position, Camera.main.transform.position);
        dragging = true;
    }
    void OnMouseUp()
    {

        Object.transform.position = new Vector3(-682.21f, 897.2f, -30);
        Object.localEulerAngles = new Vector3(0, 180, 0);
        Tower.GetComponent<Animation>().Play("FlushAnim1");
        hand.SetActive(true);
        print("off");
        if (TowerOff == true)
        {
            hand.SetActive(false);
            // Invoke looks up t1 by its name string, so renaming t1 silently stops this step; the
            // one-second delay follows Time.timeScale.
            Invoke("t1", 1);
        }
        dragging = false;

    }
    void Update()
    {
        if (dragging)
        {
            hand.SetActive(false);
            var Ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            var rayPoint = Ray.GetPoint(distance);
            transform.position = rayPoint;
        }

    }

}
