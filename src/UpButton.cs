/*
 * Two button handlers for CarJack's Animator: Up freezes it by disabling the component, and Down
 * resumes it.
 */
using UnityEngine;

public class UpButton : MonoBehaviour
{
    public GameObject CarJack;
    

    public void Up()
    {
        CarJack.GetComponent<Animator>().enabled = false;
    }
    public void Down()
    {
        CarJack.GetComponent<Animator>().enabled = true;

    }
    void Start()
    {
        
    }
    void Update()
    {
        
    }
}
