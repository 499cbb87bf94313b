/*
 * Lets the player drag the tower. Each release resets Object's pose, plays the Tower animation and
 * shows the hand hint. A release made while TowerOff is true hides the hint and runs t1 one second
 * later, which shows Score and hides the tower and its More button.
 */
using UnityEngine;

public class L2CarTowerTransform : MonoBehaviour
{
    public GameObject Score;
    private bool dragging = false;
    private float distance;
    public GameObject Tower;
    public GameObject TowerButtonMore;
    public GameObject hand;
    public GameObject DryPannel;
    /// <summary>
    /// This flag is static and shared across instances of this class, separately from
    /// L2CarToweTransform2's flag of the same name.
    /// </summary>
    public static bool TowerOff;
    public Transform Object;
    private Color mouseOverColor = Color.blue;
    private Color originalColor = Color.yellow;

    void OnMouseEnter()
    {
        hand.SetActive(true);
    }
    void OnMouseExit()
    {
    }
    void t1()
    {
        Score.SetActive(true);
        TowerButtonMore.SetActive(false);
        Tower.SetActive(false);

    }
    void OnMouseDown()
    {
        // Stores the press distance so that Update keeps the object that far along the ray under
        // the cursor.
        distance = Vector3.Distance(transform.position, Camera.main.transform.position);
        dragging = true;
    }
    void OnMouseUp()
    {
        Object.transform.position = new Vector3(-682.21f, 897.2f, -30);
        Object.localEulerAngles = new Vector3(0, 180, 0);
        Tower.GetComponent<Animation>().Play("FlushAnim1");
        // The hint returns after each release unless the TowerOff branch hides it again.
        hand.SetActive(true);
        print("off");
        if (TowerOff == true)
        {
            hand.SetActive(false);
            // Called by the name string. Repeated releases while TowerOff is true queue repeated
            // calls.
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
