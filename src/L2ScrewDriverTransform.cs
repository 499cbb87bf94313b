/*
 * Lets the player drag the screwdriver with the mouse and tracks the screw-removal stage. Start
 * resets the flags B1 to B6 and 2B1 to 2B6 to 0 and clears "ScrewCheck". Update sets the static
 * ScrewOff once that count reaches 3 and then shows Score. The static dragging flag lets trigger
 * scripts such as L2Screw1TriggerEnter end a drag.
 */
using UnityEngine;

public class L2ScrewDriverTransform : MonoBehaviour
{
    public GameObject More,ScrewPack,Arrow1,Arrow2,Score;
    
    private float distance;
    public GameObject Screw;
    public static bool ScrewOff;
    public static bool dragging = false;
    public Transform Object;
    private Color mouseOverColor = Color.blue;
    private Color originalColor = Color.yellow;
    void Start()
    {
        More.SetActive(false);
        ScrewPack.SetActive(true);
        PlayerPrefs.SetInt("B1",0);
        PlayerPrefs.SetInt("B2",0);
        PlayerPrefs.SetInt("B3",0);
        PlayerPrefs.SetInt("B4",0);
        PlayerPrefs.SetInt("B5",0);
        PlayerPrefs.SetInt("B6",0);

        PlayerPrefs.SetInt("2B1",0);
        PlayerPrefs.SetInt("2B2",0);
        PlayerPrefs.SetInt("2B3",0);
        PlayerPrefs.SetInt("2B4",0);
        PlayerPrefs.SetInt("2B5",0);
        PlayerPrefs.SetInt("2B6",0);

        

        Arrow1.SetActive(true);
        PlayerPrefs.DeleteKey("ScrewCheck");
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
    }
    void OnMouseDown()
    {
        // The camera distance is stored so the dragged object stays at that depth along the cursor
        // ray.
        distance = Vector3.Distance(transform.position,Camera.main.transform.position);
        dragging = true;
    }
    void OnMouseUp()
    {
        // On release the object snaps back to a fixed pose and Screw plays "FlushAnim1".
        Object.transform.position = new Vector3(-682.21f,897.2f,-30f);
        Object.localEulerAngles = new Vector3(0,180,0);
        Screw.GetComponent<Animation>().Play("FlushAnim1");
        print("off");
        dragging = false;
    }
    void Update()
    {
        
       if( PlayerPrefs.GetInt("ScrewCheck") >= 3)
       {
           ScrewOff = true;
       }

        if(ScrewOff)
        {
           // This runs every frame while ScrewOff is true, so t1 is scheduled again and again;
           // Score first appears one second after ScrewOff is set.
           Invoke("t1",1);    
        }
        
        if(dragging)
        {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            Vector3 rayPoint = ray.GetPoint(distance);
            transform.position = rayPoint;
        }
    }
}
