/*
 * Reacts when an object tagged RustRemover enters this 2D trigger. It hides the arrow and the
 * tool, shows the dummy bottle, starts this object's Animator and adds 1 to the shared
 * RustRemoverCheck count in PlayerPrefs. Two delayed callbacks then show the spray effect and put
 * the tool back in a fixed resting pose.
 */
using UnityEngine;
using UnityEngine.UI;

public class Mud4 : MonoBehaviour {

    public GameObject Arrow;
    public GameObject SprayBottleDummy;
    public GameObject SprayBottleEffect;
    public GameObject RustRemover;
    public Transform RustRemoverPosition;

    /// <summary>
    /// Keeps this object from adding more than 1 to RustRemoverCheck.
    /// </summary>
    bool Once;
	void Start () {
        Once = true;
        PlayerPrefs.DeleteKey("RustRemoverCheck");
	}
	
    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.gameObject.tag == "RustRemover")
        {
            Arrow.SetActive(false);
            SprayBottleDummy.SetActive(true);
            RustRemover.SetActive(false);
            gameObject.GetComponent<Animator>().enabled = true;
            if (Once)
            {
                PlayerPrefs.SetInt("RustRemoverCheck", PlayerPrefs.GetInt("RustRemoverCheck") + 1);
                Once = false;
            }
            // Turning off the collider stops later entries from starting the sequence again.
            gameObject.GetComponent<BoxCollider2D>().enabled = false;
            // t2 runs at 0.8 s and t1 at 1.8 s, so the effect appears before the cleanup even
            // though t1 is scheduled first.
            Invoke("t1", 1.8f);
            Invoke("t2",0.8f);
        }
    }

    void t2()
    {
        SprayBottleEffect.SetActive(true);
    }
    void t1()
    {
        RustBottleTransform.dragging = false;
        SprayBottleDummy.SetActive(false);
        SprayBottleEffect.SetActive(false);
      
        RustRemoverPosition.transform.position = new Vector3(-683.52f, 897.2f, -17.88257f);
        RustRemoverPosition.localEulerAngles = new Vector3(0, 180, 0);
        RustRemover.SetActive(true);

    }
	void Update () {
	
	}
}
