/*
 * Final brush step of the level: a Brush-tagged contact sets L3Lock4 in PlayerPrefs and starts
 * Brush2's animation and sound. At 0.3 s the score and effect appear; at 1.0 s it stores star
 * flags for two slots, hides the back, pause, score bar and brush tools, shows the big stars,
 * sends a completion event to Unity Analytics and opens the level-end screen.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Analytics;

public class L3BrushDust2 : MonoBehaviour {

    public GameObject Back;
    public GameObject Pause;
    public GameObject ScoreBar;
    public GameObject Score;
    public GameObject LevelEnd;
    public GameObject BigStars;
    public GameObject Brush2;
    public GameObject BrushTransform, BrushMore;
    public GameObject Arrow2;
    public GameObject BrushEffect;
    private bool once;
    // Use this for initialization
    void Start () {
        once = true;
    }
    private void OnTriggerEnter2D(Collider2D col)
    {
        if (col.gameObject.tag == "Brush")
        {
            Arrow2.SetActive(false);
            GetComponent<AudioSource>().enabled = true;
            PlayerPrefs.SetInt("L3Lock4", 1);
            Brush2.GetComponent<Animator>().enabled = true;
            Brush2.GetComponent<BoxCollider2D>().enabled = false;
            Invoke("t1", 1.0f);
            Invoke("t2", 0.3f);
        }
    }
    void t2()
    {
        Score.SetActive(true);
        BrushEffect.SetActive(true);
    }
    void t1()
    {
        // For slot 3 only the G flag is 1 and for slot 4 only the Y flag is 1; each trio has
        // exactly one flag set.
        PlayerPrefs.SetInt("L3YB3", 0);
        PlayerPrefs.SetInt("L3GB3", 1);
        PlayerPrefs.SetInt("L3RB3", 0);

        PlayerPrefs.SetInt("L3YB4", 1);
        PlayerPrefs.SetInt("L3GB4", 0);
        PlayerPrefs.SetInt("L3RB4", 0);
        Back.SetActive(false);
        Pause.SetActive(false);
        ScoreBar.SetActive(false);
        GetComponent<AudioSource>().enabled = false;
        BrushTransform.SetActive(false);
        BrushMore.SetActive(false);
        BigStars.SetActive(true);
        Analytics.CustomEvent("Chassis_Repair_Level3_Completed", new Dictionary<string, object>
        {
            {"Chassis_Repair_Level3_Completed", 1 }
        });
        LevelEnd.SetActive(true);
    }
    // Update is called once per frame
    void Update () {
		
	}
}
