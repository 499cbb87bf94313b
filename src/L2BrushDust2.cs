/*
 * Final brushing stage that completes level two. When a collider tagged Brush enters, it unlocks
 * the next stage and starts the sound and animation. At 0.3 seconds it shows the score and effect.
 * At 1 second it writes level-progress flags, hides the HUD and brush, sends an analytics event
 * and shows the level-end screen.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Analytics;

public class L2BrushDust2 : MonoBehaviour
{



    public GameObject Back;
    public GameObject Pause;
    public GameObject ScoreBar;
    public GameObject Score;
    public GameObject LevelEnd;
    public GameObject BigStars;
    public GameObject Brush2;

    public GameObject BrushTransform;
    public GameObject BrushMore;



    public GameObject Arrow2;

    public GameObject BrushEffect;
    bool once;



    void Start()
    {
        once = true;
    }



    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.gameObject.tag == "Brush")
        {
           
            Arrow2.SetActive(false);
            GetComponent<AudioSource>().enabled = true;
            // Written at the moment of contact, before the one-second delay, so the unlock is
            // saved even if the scene is left before t1 runs.
            PlayerPrefs.SetInt("L2Lock4", 1);
            Brush2.GetComponent<Animator>().enabled = true;
            Brush2.GetComponent<BoxCollider2D>().enabled = false;
            Invoke("t1", 1f);
            Invoke("t2", 0.3f);
        }
    }

    void t2()
    {
        Score.SetActive(true);
        BrushEffect.SetActive(true);
    }


    /// <summary>
    /// Marks stage three with the G flag and stage four with the Y flag, with the other two colours
    /// at 0 for each. It then hides the back, pause and score-bar UI, so nothing from the level is
    /// clickable behind the end screen.
    /// </summary>
    void t1()
    {

        //LevelControl
        PlayerPrefs.SetInt("L2YB3", 0);
        PlayerPrefs.SetInt("L2GB3", 1);
        PlayerPrefs.SetInt("L2RB3", 0);

        PlayerPrefs.SetInt("L2YB4", 1);
        PlayerPrefs.SetInt("L2GB4", 0);
        PlayerPrefs.SetInt("L2RB4", 0);


        Back.SetActive(false);
        Pause.SetActive(false);

        ScoreBar.SetActive(false);

        GetComponent<AudioSource>().enabled = false;

        BrushTransform.SetActive(false);
        BrushMore.SetActive(false);
        BigStars.SetActive(true);

        //=============================================
        // Analytics
        string eventName1 = "Chassis_Repair_Level2_Completed";
        // The payload carries a single key with the same name as the event and a value of 1.
        var eventData1 = new Dictionary<string, object>
            {
                { "Chassis_Repair_Level2_Completed", 1 },
               

            };
        Analytics.CustomEvent(eventName1, eventData1);
        //=============================================

        LevelEnd.SetActive(true);
    }




    // Update is called once per frame
    void Update()
    {

    }

}
