/*
 * Watches the Star count stored in PlayerPrefs and ends the level in two stages. Start deletes
 * Star, so the count reads as 0 until something writes it. At 10 stars the four water drops play
 * their animation. At 20 the tower and HUD are hidden and the big stars shown, then t1 runs four
 * seconds later to grant the reward, write unlock and button keys, send an analytics event and
 * open the end panel.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Analytics;

public class L3StarsCounter : MonoBehaviour
{
	public GameObject Reward;

	public GameObject Hand;

	public GameObject WaterDrop1;

	public GameObject WaterDrop2;

	public GameObject WaterDrop3;

	public GameObject WaterDrop4;

	public GameObject Back;

	public GameObject Pause;

	public GameObject Score;

	public GameObject Level1EndPannel;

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
		// Bubble and Bubble2 latch each threshold, so its actions run once rather than on every
		// frame the count stays high.
		if (Bubble && PlayerPrefs.GetInt("Star") >= 10)
		{
			WaterDrop1.GetComponent<Animation>().Play("WaterDrop2");
			WaterDrop2.GetComponent<Animation>().Play("WaterDrop2");
			WaterDrop3.GetComponent<Animation>().Play("WaterDrop2");
			WaterDrop4.GetComponent<Animation>().Play("WaterDrop2");
			Bubble = false;
		}
		if (PlayerPrefs.GetInt("Star") >= 20 && Bubble2)
		{
			L3CarTowerTransform.TowerOff = true;
			TowerPannel.SetActive(false);
			MoreTowerButton.SetActive(false);
			BigStars.SetActive(true);
			Back.SetActive(false);
			Pause.SetActive(false);
			Score.SetActive(false);
			Invoke("t1", 4f);
			Bubble2 = false;
		}
	}

	private void t1()
	{
		Reward.SetActive(true);
		PlayerPrefs.SetInt("L3Lock2", 1);
		PlayerPrefs.SetInt("L3YB1", 0);
		PlayerPrefs.SetInt("L3GB1", 1);
		PlayerPrefs.SetInt("L3RB1", 0);
		PlayerPrefs.SetInt("L3YB2", 1);
		PlayerPrefs.SetInt("L3GB2", 0);
		PlayerPrefs.SetInt("L3RB2", 0);
		BigStars.SetActive(false);
		string eventName = "CarWash_Level3_Completed ";
		Dictionary<string, object> dictionary = new Dictionary<string, object>();
		dictionary.Add("CarWash_Level3_Completed ", 1);
		Analytics.CustomEvent(eventName, dictionary);
		Hand.SetActive(false);
		Level1EndPannel.SetActive(true);
	}
}
