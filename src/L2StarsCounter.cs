/*
 * Ends the level based on the PlayerPrefs counter Star, which Start deletes so it reads 0 until
 * something else writes it. Update runs two one-shot stages guarded by Bubble and Bubble2. At 10
 * or more, it plays WaterDrop2 on the four drops. At 20 or more, it hides the play UI, shows
 * BigStars and schedules t1 four seconds later. t1 writes unlock and button flags, sends an
 * analytics event and shows the end panel.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using UnityEngine.Analytics;

public class L2StarsCounter : MonoBehaviour {
    public GameObject Score;
    public GameObject Hand;
	public GameObject WaterDrop1;
	public GameObject WaterDrop2;
	public GameObject WaterDrop3;
	public GameObject WaterDrop4;
	public GameObject Back;
	public GameObject Pause;
    public GameObject Reward;
	public GameObject Level1EndPannel;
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
		if (Bubble == true && PlayerPrefs.GetInt("Star") >= 10) {
			WaterDrop1.GetComponent<Animation> ().Play ("WaterDrop2");
			WaterDrop2.GetComponent<Animation> ().Play ("WaterDrop2");
			WaterDrop3.GetComponent<Animation> ().Play ("WaterDrop2");
			WaterDrop4.GetComponent<Animation> ().Play ("WaterDrop2");
			Bubble = false;

		}
		// Bubble2 is cleared in the same frame, so t1 is scheduled only once. If Star jumps from 9
		// to 20 between frames, both stages run in that one frame.
		if (PlayerPrefs.GetInt ("Star") >= 20 && Bubble2 == true) {
			L2CarTowerTransform.TowerOff = true;
			TowerPannel.SetActive (false);
			MoreTowerButton.SetActive (false);
			BigStars.SetActive (true);
			Back.SetActive (false);
			Pause.SetActive (false);
            Score.SetActive(false);

			Invoke ("t1", 4);
			Bubble2 = false;
		}
	}
	void t1(){
        Reward.SetActive(true);
        // Sets L2Lock2 to 1 and writes the B1 and B2 flags as fixed values, leaving L2GB1 and
        // L2YB2 as the only ones equal to 1.
        PlayerPrefs.SetInt("L2Lock2", 1);
        PlayerPrefs.SetInt("L2YB1", 0);
        PlayerPrefs.SetInt("L2GB1", 1);
        PlayerPrefs.SetInt("L2RB1", 0);
        PlayerPrefs.SetInt("L2YB2", 1);
        PlayerPrefs.SetInt("L2GB2", 0);
        PlayerPrefs.SetInt("L2RB2", 0);
        BigStars.SetActive (false);
        Hand.SetActive(false);
        Analytics.CustomEvent("Body_Repair_Level2_Completed", new Dictionary<string, object>
        {
            { "Body_Repair_Level2_Completed", 1}
        });
	
        Level1EndPannel.SetActive (true);
	}
}
