/*
 * Wrench target for P4: a Wrench-tagged contact hides the arrow and the wrench, starts P4's
 * Animator and adds one to the shared WrenchCheck count. At 1.8 s the effect appears, and at 3.0 s
 * t1 clears the static drag flag and returns the wrench to its start pose.
 */
using UnityEngine;

public class L2WrenchPoint4 : MonoBehaviour {

    public GameObject Arrow;
    public GameObject P4;
    public GameObject WrenchEffect;
    public GameObject Wrench;
    public Transform WrenchPosition;
    private bool Once;
    // Use this for initialization
    void Start () {
        Once = true;
        // Deleting the key makes GetInt return 0, so the count restarts from zero each time the
        // scene starts.
        PlayerPrefs.DeleteKey("WrenchCheck");
    }
    private void OnTriggerEnter2D(Collider2D col)
    {
        if (col.gameObject.tag == "Wrench")
        {
            Arrow.SetActive(false);
            Wrench.SetActive(false);
            P4.GetComponent<Animator>().enabled = true;
            if (Once == true)
            {
                PlayerPrefs.SetInt("WrenchCheck", PlayerPrefs.GetInt("WrenchCheck") + 1);
                Once = false;
            }
            // With the collider off, later contacts no longer re-run this handler or schedule the
            // timers again.
            GetComponent<PolygonCollider2D>().enabled = false;

            Invoke("t1", 3.0f);
            Invoke("t2", 1.8f);
        }
    }
    void t2()
    {
        WrenchEffect.SetActive(true);
    }
    void t1()
    {
        L2WrenchTransform.dragging = false;
        WrenchEffect.SetActive(false);
        WrenchPosition.transform.position = new Vector3(-683.52f, 897.20f, -17.88257f);
        WrenchPosition.localEulerAngles = new Vector3(0f, 180f, 0f);
        Wrench.SetActive(true);
    }
    // Update is called once per frame
    void Update () {
		
	}
}
