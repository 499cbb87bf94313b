/*
 * Tracks a saved Star count raised elsewhere: Start deletes the key so GetInt reads 0, and Update
 * checks it every frame. At 10, four water-drop objects play WaterDrop2. At 20, the tower step is
 * switched off and the HUD gives way to a big-stars display. Four seconds later t1 saves unlock
 * and progress flags, logs completion and opens the end panel.
 */
using UnityEngine;

public class StarsCounter : MonoBehaviour
{
	public GameObject Hand, WaterDrop1, WaterDrop2, WaterDrop3, WaterDrop4, Back, Pause, Score, Level1EndPannel, TowerPannel, MoreTowerButton, BigStars;
	private bool Bubble, Bubble2;
	private bool once;
	public StarsCounter()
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
		// Bubble and Bubble2 start true and are cleared when their branch runs, so each threshold
		// fires once per scene while Star stays high.
		if (this.Bubble && PlayerPrefs.GetInt("Star") >= 10)
		{
			this.WaterDrop1.GetComponent<Animation>().Play("WaterDrop2");
			this.WaterDrop2.GetComponent<Animation>().Play("WaterDrop2");
			this.WaterDrop3.GetComponent<Animation>().Play("WaterDrop2");
			this.WaterDrop4.GetComponent<Animation>().Play("WaterDrop2");
			this.Bubble = false;
		}
		if (PlayerPrefs.GetInt("Star") >= 20 && this.Bubble2)
		{
			CarTowerTransform.TowerOff = true;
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
	private void t1()
	{
		PlayerPrefs.SetInt("L1Lock2", 1);
		PlayerPrefs.SetInt("YB1", 0);
		PlayerPrefs.SetInt("GB1", 1);
		PlayerPrefs.SetInt("RB1", 0);
		PlayerPrefs.SetInt("YB2", 1);
		PlayerPrefs.SetInt("GB2", 0);
		PlayerPrefs.SetInt("RB2", 0);
		this.BigStars.SetActive(false);
		this.Hand.SetActive(false);
		string eventName = "CarWash_Level1_Completed";
		System.Collections.Generic.Dictionary<string, object> eventProperties = new System.Collections.Generic.Dictionary<string, object>();
		eventProperties.Add("CarWash_Level1_Completed", 1);
		UnityEngine.Analytics.Analytics.CustomEvent(eventName, eventProperties);
		this.Level1EndPannel.SetActive(true);
	}
}
