/*
 * When an object tagged LongBrush enters this trigger, hides the four bubbles, More and both
 * cleaner objects, shows Score and WaterCleaner, and then destroys its own GameObject. Because the
 * object is destroyed, the swap can happen only once.
 */
using UnityEngine;

public class WaterCleanerON : MonoBehaviour
{
    public GameObject More;
    public GameObject Bubble1;
    public GameObject Bubble2;
    public GameObject Bubble3;
    public GameObject Bubble4;
    public GameObject SponseCleaner;
    public GameObject WaterCleaner;
    public GameObject MoreSponseCleaner2;
    public GameObject Score;
    
    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.gameObject.tag == "LongBrush")
        {
            Bubble1.SetActive(false);
            Bubble2.SetActive(false);
            Bubble3.SetActive(false);
            Bubble4.SetActive(false);
            More.SetActive(false);
            Score.SetActive(true);
            MoreSponseCleaner2.SetActive(false);
            SponseCleaner.SetActive(false);
            WaterCleaner.SetActive(true);
            Destroy(gameObject);
        }
    }
}
