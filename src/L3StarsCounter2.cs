/*
 * Ends a stage the same way as L3StarsCounter, with a reset Star count and a delayed t1. It
 * differs in that reaching 10 stars does nothing visible, and the ending unlocks L3Lock3 and
 * writes the L3?B2 and L3?B3 keys.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Analytics;

public class L3StarsCounter2 : MonoBehaviour
{
	public GameObject Reward;

	public GameObject Hand;

	public GameObject Back;

	public GameObject Pause;

	public GameObject Score;

	public GameObject Level1_2EndPannel;

	public GameObject TowerPannel;

	public GameObject MoreTowerButton;

	public GameObject BigStars;

	private bool Bubble;

	private bool Bubble2;

	private bool once;

	private void Start()
	{
		once = true;
		Bubble = true;
		Bubble2 = true;
		PlayerPrefs.DeleteKey("Star");
	}

	private void Update()
	{
		if (Bubble && PlayerPrefs.GetInt("Star") >= 10)
		{
			Bubble = false;
		}
		if (PlayerPrefs.GetInt("Star") >= 20)
		{
			// This write sits outside the Bubble2 latch, so it repeats on every frame while Star
			// stays at 20 or more.
			PlayerPrefs.SetInt("L3Lock3", 1);
			if (Bubble2)
			{
				Hand.SetActive(false);
				L3CarToweTransform2.TowerOff = true;
				TowerPannel.SetActive(false);
				MoreTowerButton.SetActive(false);
				BigStars.SetActive(true);
				Back.SetActive(false);
				Pause.SetActive(false);
				Score.SetActive(false);
				// Invoke finds t1 by its name string after four seconds, so renaming t1 would
				// silently stop the ending.
				Invoke("t1", 4f);
				Bubble2 = false;
			}
		}
	}

	private void t1()
	{
		Reward.SetActive(true);
		PlayerPrefs.SetInt("L3YB2", 0);
		PlayerPrefs.SetInt("L3GB2", 1);
		PlayerPrefs.SetInt("L3RB2", 0);
		PlayerPrefs.SetInt("L3YB3", 1);
		PlayerPrefs.SetInt("L3GB3", 0);
		PlayerPrefs.SetInt("L3RB3", 0);
		string eventName = "Body_Repair_Level3_Completed";
		Dictionary<string, object> dictionary = new Dictionary<string, object>();
		dictionary.Add("Body_Repair_Level3_Completed", 1);
		Analytics.CustomEvent(eventName, dictionary);
		Hand.SetActive(false);
		BigStars.SetActive(false);
		Level1_2EndPannel.SetActive(true);
	}
}
