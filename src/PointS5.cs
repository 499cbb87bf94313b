/*
 * Same cycle as PointS4 with 5 per deduction. Update schedules t1 after 1.1 seconds, and t1 takes
 * 5 from the saved "Diamond" count, hides Point and sets DiamondCollect again, so 20 becomes 15,
 * then 10.
 */
using UnityEngine;
using UnityEngine.UI;
public class PointS5 : MonoBehaviour {
    public GameObject Point;
    bool Diamond;
    bool DiamondCollect;
    // Use this for initialization
    void Start() {

        Diamond = true;
        DiamondCollect = true;
    }
    void t1()
    {
        if (Diamond == true)
        {
            PlayerPrefs.SetInt("Diamond", PlayerPrefs.GetInt("Diamond") - 5);
            Point.SetActive(false);
            Diamond = false;
            DiamondCollect = true;
        }
    }
    // Update is called once per frame
    void Update() {
        if (DiamondCollect == true)
        {
            Invoke("t1", 1.1f);
            Diamond = true;
            DiamondCollect = false;
        }
    }
}
