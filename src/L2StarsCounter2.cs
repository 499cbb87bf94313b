/*
 * Works like L2StarsCounter for another stage. Start deletes Star, and once Star reaches 20,
 * Update hides the hand and play UI, shows BigStars, sets L2CarToweTransform2.TowerOff and
 * schedules t1 after four seconds. t1 shows the reward, writes the B2 and B3 flags, sends the same
 * analytics event name as L2StarsCounter and shows Level1_2EndPannel.
 */
using UnityEngine;
using UnityEngine.UI;
using com.inneractive.api.ads.sdk;
using System.Collections.Generic;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;

public class L2StarsCounter2 : MonoBehaviour {
    public GameObject Reward;
    public GameObject Hand;
	public GameObject Back;
	public GameObject Pause;
	public GameObject Score;
	public GameObject Level1_2EndPannel;
	public GameObject TowerPannel;
	public GameObject MoreTowerButton;
	public GameObject BigStars;
	bool Bubble = true;
	bool Bubble2 = true;
	bool once = true;

	void Start(){
        once = true;
        Bubble = true;
        Bubble2 = true;

		PlayerPrefs.DeleteKey ("Star");
	}
	void Update () {
		// Reaching 10 only clears Bubble; no effect plays at this stage.
		if (Bubble == true && PlayerPrefs.GetInt("Star") >= 10) {

			Bubble = false;

		}
		if (PlayerPrefs.GetInt ("Star")>= 20) {
            // Written on every frame while Star is 20 or more, outside the Bubble2 guard, so only
            // the block below runs just once.
            PlayerPrefs.SetInt("L2Lock3", 1);
            if (Bubble2 == true)
            {
                Hand.SetActive(false);
               
                L2CarToweTransform2.TowerOff = true;
				TowerPannel.SetActive (false);
				MoreTowerButton.SetActive (false);
				BigStars.SetActive (true);
				Back.SetActive (false);
				Pause.SetActive (false);
				Score.SetActive (false);
            
                Invoke ("t1", 4);
			Bubble2 = false;
            }
		}
        
	}
	void t1(){
        Reward.SetActive(true);
        PlayerPrefs.SetInt("L2YB2", 0);
        PlayerPrefs.SetInt("L2GB2", 1);
        PlayerPrefs.SetInt("L2RB2", 0);
        PlayerPrefs.SetInt("L2YB3", 1);
        PlayerPrefs.SetInt("L2GB3", 0);
        PlayerPrefs.SetInt("L2RB3", 0);
        Hand.SetActive(false);

        Analytics.CustomEvent("Body_Repair_Level2_Completed", new Dictionary<string, object>
        {
            { "Body_Repair_Level2_Completed", 1}
        });

        BigStars.SetActive (false);
		Level1_2EndPannel.SetActive (true);
	}
}
