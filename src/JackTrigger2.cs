/*
 * When a 2D collider tagged JackStop enters, ends the jack-raising step: it hides the arrow and
 * the up button, shows Inflator2 and disables this trigger's own collider.
 */
using UnityEngine;

public class JackTrigger2 : MonoBehaviour {

    public GameObject Inflator2;
    public GameObject CarJack;
    public GameObject UpButton;
    public GameObject Arrow;


    void Start () {

        
    }

    void OnTriggerEnter2D(Collider2D col)
    {

        if (col.gameObject.tag == "JackStop")
        {
            
            Arrow.SetActive(false);
            Inflator2.SetActive(true);
            GetComponent<BoxCollider2D>().enabled = false;
            UpButton.SetActive(false);
            // Disabling the Animator freezes the jack in whatever pose it had reached when the
            // stop collider was touched.
            CarJack.GetComponent<Animator>().enabled = false;

        }


    }


    // Update is called once per frame
    void Update () {

    }





}
