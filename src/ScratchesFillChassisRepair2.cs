/*
 * Handles one weld spot. An object tagged "Welding" entering hides the arrow, shows the dummy
 * welder in place of the real one and starts this object's animator. t2 shows the weld effect at
 * 0.8 seconds, and t1 at 1.8 seconds clears the gun's drag flag and puts the welder back.
 */
using UnityEngine;

public class ScratchesFillChassisRepair2 : MonoBehaviour
{

    public GameObject Arrow;
    public GameObject WelderDummy;
    public GameObject WelderEffect;
    public GameObject Welder;
    public Transform WelderPosition;
    private bool Once;


    void Start()
    {
        Once = true;
        // The shared "2WelderCheck" count restarts at 0 on each scene load. Once guards it, so
        // this spot adds at most 1, and all three ScratchesFillChassisRepair spots welded give 3.
        PlayerPrefs.DeleteKey("2WelderCheck");

    }
    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.gameObject.tag == "Welding")
        {
            Arrow.SetActive(false);
            WelderDummy.SetActive(true);
            Welder.SetActive(false);
            GetComponent<Animator>().enabled = true;
            if (Once == true)
            {
                PlayerPrefs.SetInt("2WelderCheck", PlayerPrefs.GetInt("2WelderCheck") + 1);
                Once = false;
            }
            GetComponent<PolygonCollider2D>().enabled = false;
            Invoke("t1", 1.8f);
            Invoke("t2", 0.8f);

        }
    }
    void t2()
    {
        WelderEffect.SetActive(true);

    }
    void t1()
    {
        WeldingGunTransform2.dragging = false;
        WelderDummy.SetActive(false);
        WelderEffect.SetActive(false);
        WelderPosition.transform.position = new Vector3(-683.52f, 897.2f, -17.88257f);
        WelderPosition.localEulerAngles = new Vector3(0, 180, 0);
        Welder.SetActive(true);


    }

    // Update is called once per frame
    void Update()
    {

    }
}
