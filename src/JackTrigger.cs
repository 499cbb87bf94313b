/*
 * Detects the dragged jack arriving at its slot. When a 2D collider tagged Jack enters, the script
 * hides the arrow and the draggable jack and shows DummyJack and the up button.
 */
using UnityEngine;

public class JackTrigger : MonoBehaviour
{


    public GameObject JackTransform;
    public GameObject DummyJack;
    public GameObject UpButton;
    public GameObject Arrow;
    


    void Start()
    {
       

    }

    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.gameObject.tag == "Jack")
        {
            Arrow.SetActive(false);
            // Turning off its own BoxCollider2D stops the trigger firing a second time. This
            // requires that collider on the same object.
            GetComponent<BoxCollider2D>().enabled = false;
            UpButton.SetActive(true);
            DummyJack.SetActive(true);
            JackTransform.SetActive(false);



        }
    }
    // Update is called once per frame
    void Update()
    {

    }






}
