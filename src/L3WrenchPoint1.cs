/*
 * A target spot for the dragged wrench. When an object tagged Wrench enters its 2D trigger, it
 * hides the arrow and the wrench, starts P1's Animator, adds one to the shared WrenchCheck count
 * and disables its own PolygonCollider2D. Invoke then shows WrenchEffect after 1.8 s; at 3 s, the
 * drag ends and the wrench returns to a fixed pose.
 */
using UnityEngine;

public class L3WrenchPoint1 : MonoBehaviour
{
    public GameObject Arrow, P1;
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
            P1.GetComponent<Animator>().enabled = true;
            if (Once == true)
            {
                PlayerPrefs.SetInt("WrenchCheck", (PlayerPrefs.GetInt("WrenchCheck") + 1));

                Once = false;
            }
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
