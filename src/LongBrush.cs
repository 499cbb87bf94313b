/*
 * When a collider tagged LongBrush enters this object's 2D trigger, four water objects are hidden
 * and their clean versions shown, then this object is destroyed so the swap cannot repeat.
 */
using UnityEngine;

public class LongBrush : MonoBehaviour
{
    public GameObject Water1;
    public GameObject Water1Clean;
    public GameObject Water2;
    public GameObject Water2Clean;
    public GameObject Water3;
    public GameObject Water3Clean;
    public GameObject Water4;
    public GameObject Water4Clean;

   
    
    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.gameObject.tag == "LongBrush")
        {
            Water1.SetActive(false);
            Water1Clean.SetActive(true);
            Water2.SetActive(false);
            Water2Clean.SetActive(true);
            Water3.SetActive(false);
            Water3Clean.SetActive(true);
            Water4.SetActive(false);
            Water4Clean.SetActive(true);
            Destroy(this.gameObject);


        }
    }
}
