/*
 * After a 1.1 s delay, takes 3 from the saved Diamond total (10 becomes 7) and hides Point.
 * Because t1 sets DiamondCollect back to true, the delay-and-subtract cycle repeats for as long as
 * Update keeps running.
 */
using UnityEngine;

public class PointS3 : MonoBehaviour {

    public GameObject Point;


    bool Diamond;
    bool DiamondCollect;
	// Use this for initialization
    void Start()
    {
        Diamond = true;

        DiamondCollect = true;
    }

    void t1()
    {
        if (Diamond)
        {
            PlayerPrefs.SetInt("Diamond", PlayerPrefs.GetInt("Diamond") - 3);
            Point.SetActive(false);
            Diamond = false;
            DiamondCollect = true;
        }
    }
	// Update is called once per frame
	void Update () {

        if (DiamondCollect)
        {
            Invoke("t1", 1.1f);
            Diamond = true;
            DiamondCollect = false;
        }
	}
}
