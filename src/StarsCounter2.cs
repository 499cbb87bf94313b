/*
 * Second-scene version of the star watcher: Star is deleted at Start. Once it reaches 20,
 * CarToweTransform2.TowerOff is set, the hand and HUD are hidden and BigStars is shown. Four
 * seconds later t1 saves progress flags, logs completion and opens the end panel.
 */
using UnityEngine;

public class StarsCounter2 : MonoBehaviour
{
	public GameObject Hand, Back, Pause, Score, Level1_2EndPannel, TowerPannel, MoreTowerButton, BigStars;
	private bool Bubble, Bubble2;
	private bool once;
	public StarsCounter2()
	{
	}
	private void Start()
	{
		this.once = true;
		this.Bubble = true;
		this.Bubble2 = true;
		PlayerPrefs.DeleteKey("Star");
	}
	private void Update()
	{
		if (this.Bubble && PlayerPrefs.GetInt("Star") >= 10)
		{
			this.Bubble = false;
		}
		if (PlayerPrefs.GetInt("Star") >= 20)
		{
			// L1Lock3 is written on every frame while Star is at least 20, outside the Bubble2
			// guard; only the display switch and the Invoke run once.
			PlayerPrefs.SetInt("L1Lock3", 1);
			if (this.Bubble2)
			{
				this.Hand.SetActive(false);
				CarToweTransform2.TowerOff = true;
				this.TowerPannel.SetActive(false);
				this.MoreTowerButton.SetActive(false);
				this.BigStars.SetActive(true);
				this.Back.SetActive(false);
				this.Pause.SetActive(false);
				this.Score.SetActive(false);
				base.Invoke("t1", 4f);
				this.Bubble2 = false;
			}
		}
	}
	private void t1()
	{
		PlayerPrefs.SetInt("YB2", 0);
		PlayerPrefs.SetInt("GB2", 1);
		PlayerPrefs.SetInt("RB2", 0);
		PlayerPrefs.SetInt("YB3", 1);
		PlayerPrefs.SetInt("GB3", 0);
		PlayerPrefs.SetInt("RB3", 0);
		this.Hand.SetActive(false);
		this.BigStars.SetActive(false);
		string eventName = "Body_Repair_Level1_Completed";
		System.Collections.Generic.Dictionary<string, object> eventProperties = new System.Collections.Generic.Dictionary<string, object>();
		eventProperties.Add("Body_Repair_Level1_Completed", 1);
		UnityEngine.Analytics.Analytics.CustomEvent(eventName, eventProperties);
		this.Level1_2EndPannel.SetActive(true);
	}
}
