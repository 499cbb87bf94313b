/*
 * The fourth wrench target, animating P4; otherwise it follows the same trigger, count and reset
 * sequence as the other points.
 */
using UnityEngine;

public class L3WrenchPoint4 : MonoBehaviour
{
    public GameObject Arrow, P4;
    public GameObject WrenchEffect;
    public GameObject Wrench;
    private bool Once;
    public Transform WrenchPosition;
    // Use this for initialization
    void Start()
    {
        Once = true;
        PlayerPrefs.DeleteKey("WrenchCheck");

    }

    void OnTriggerEnter2D(Collider2D col)
    {

        if (col.gameObject.tag == "Wrench")
        {
            Arrow.SetActive(false);
            Wrench.SetActive(false);
            P4.GetComponent<Animator>().enabled = true;
            if (Once == true)
            {
                PlayerPrefs.SetInt("WrenchCheck", (PlayerPrefs.GetInt("WrenchCheck") + 1));

                Once = false;
            }
            // With its collider disabled this point gets no more trigger events, so the wrench
            // reappearing at 3 s cannot start a second sequence here.
            this.GetComponent<PolygonCollider2D>().enabled = false;
            Invoke("t1", 3f);
            Invoke("t2", 1.8f);
        }
    }
    void t2()
    {
        WrenchEffect.SetActive(true);
    }
    void t1()
    {
        // Clearing the static flag stops L3WrenchTransform.Update from moving the wrench to the
        // cursor, so the reset position below stays in place.
        L3WrenchTransform.dragging = false;
        WrenchEffect.SetActive(false);
        WrenchPosition.transform.position = new Vector3(-683.52f, 897.2f, -17.88257f);
        WrenchPosition.localEulerAngles = new Vector3(0f, 180f, 0f);
        Wrench.SetActive(true);
    }

    void Update()
    {


    }
}
