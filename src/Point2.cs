/*
 * After a 1.5 s delay, adds 2 to the saved Diamond total (10 becomes 12) and hides Point. Because
 * t1 sets DiamondCollect back to true, the delay-and-add cycle repeats for as long as Update keeps
 * running.
 */
using UnityEngine;

public class Point2 : MonoBehaviour {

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
            PlayerPrefs.SetInt("Diamond", PlayerPrefs.GetInt("Diamond") + 2);
            Point.SetActive(false);
            Diamond = false;
            DiamondCollect = true;
        }
    }
	// Update is called once per frame
	void Update () {

        if (DiamondCollect)
        {
            Invoke("t1", 1.5f);
            Diamond = true;
            DiamondCollect = false;
        }
	}
}
