/*
 * Reacts to a 2D trigger from an object tagged "Welding": it hides the arrow and welder, shows a
 * dummy, enables the Animator, and adds one to the PlayerPrefs counter "2WelderCheck". It also
 * turns off its own PolygonCollider2D. After 0.8 s t2 shows the effect; after 1.8 s t1 clears
 * L3WeldingGunTransform2.dragging, hides the dummy and effect, moves the welder back to a fixed
 * pose and shows it again.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class L3ScratchesFillChassisRepair2 : MonoBehaviour
{
    public GameObject Arrow;
    public GameObject WelderDummy;
    public GameObject WelderEffect;
    public GameObject Welder;
    public Transform WelderPosition;
    /// <summary>
    /// Set in Start; ensures this instance increments the counter only once.
    /// </summary>
    bool Once;

    // Use this for initialization
    void Start()
    {
        Once = true;
        // Deletes the counter so counting starts from 0 when the scene loads; GetInt then returns
        // 0.
        PlayerPrefs.DeleteKey("2WelderCheck");
    }

    void OnTriggerEnter2D(Collider2D col)
    {

        if (col.gameObject.tag == "Welding")
        {
            Arrow.SetActive(false);
            WelderDummy.SetActive(true);
            Welder.SetActive(false);
            this.GetComponent<Animator>().enabled = true;

            if (Once == true)
            {
                // The same key is shared with the other repair spots, so each one hit adds one,
                // e.g. two spots give 2.
                PlayerPrefs.SetInt("2WelderCheck", PlayerPrefs.GetInt("2WelderCheck") + 1);
                Once = false;
            }



            // Without this, another contact would restart the dummy and the timers.
            this.GetComponent<PolygonCollider2D>().enabled = false;
            // Both timers start at the same moment, so the effect appears 0.8 s in and everything
            // resets at 1.8 s.
            Invoke("t1", 1.8f);
            Invoke("t2", .8f);


        }
    }
    void t2()
    {
        WelderEffect.SetActive(true);
    }
    void t1()
    {

        L3WeldingGunTransform2.dragging = false;
        WelderDummy.SetActive(false);
        WelderEffect.SetActive(false);
        // A fixed position with a 180 degree Y rotation, the same for every repair spot.
        WelderPosition.transform.position = new Vector3(-683.52f, 897.2f, -17.88257f);
        WelderPosition.localEulerAngles = new Vector3(0, 180f, 0);

        Welder.SetActive(true);

    }

    private void Update()
    {

    }
}
