/*
 * Wrench target: a Wrench-tagged object entering this 2D trigger hides the arrow and the wrench,
 * starts P3's Animator and adds one to the WrenchCheck count that L2WrenchTransform polls. Delayed
 * calls show the effect at 1.8 s, then at 3.0 s hide it, stop the drag and put the wrench back in
 * a fixed pose.
 */
using UnityEngine;

public class L2WrenchPoint3 : MonoBehaviour {

    public GameObject Arrow;
    public GameObject P3;
    public GameObject WrenchEffect;
    public GameObject Wrench;
    public Transform WrenchPosition;
    private bool Once;
    // Use this for initialization
    void Start () {
        Once = true;
        PlayerPrefs.DeleteKey("WrenchCheck");
    }
    private void OnTriggerEnter2D(Collider2D col)
    {
        if (col.gameObject.tag == "Wrench")
        {
            Arrow.SetActive(false);
            Wrench.SetActive(false);
            P3.GetComponent<Animator>().enabled = true;
            if (Once == true)
            {
                // Once limits this to one increment per component, so each point adds at most 1
                // toward the 4 that L2WrenchTransform waits for.
                PlayerPrefs.SetInt("WrenchCheck", PlayerPrefs.GetInt("WrenchCheck") + 1);
                Once = false;
            }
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
