/*
 * Tutorial scene controls: one second after Start, t1 shows Car and hides B2W. SkipButton logs a
 * GameSkipped analytics event, plays a click and begins loading SelectLevel asynchronously.
 * MainMenu does the same for the main menu, and each shows a banner unless R_Ads is 1.
 */
using UnityEngine;

public class Skip : MonoBehaviour
{
	public GameObject Car, B2W, W2B;
	public AudioClip Click;
	public Skip()
	{
	}
	private void Start()
	{
		base.Invoke("t1", 1f);
	}
	public void SkipButton()
	{
		string eventName = "GameSkipped ";
		System.Collections.Generic.Dictionary<string, object> eventProperties = new System.Collections.Generic.Dictionary<string, object>();
		eventProperties.Add("SkippedTutorial ", 1);
		UnityEngine.Analytics.Analytics.CustomEvent(eventName, eventProperties);
		AudioSource.PlayClipAtPoint(this.Click, this.transform.position);
		// The load runs in the background and this call returns at once, so the banner request
		// below still runs in this scene.
		Application.LoadLevelAsync("SelectLevel");
		if (PlayerPrefs.GetInt("R_Ads") != 1)
		{
			admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_CENTER, 0, "defaultBanner");
		}
	}
	public void MainMenu()
	{
		AudioSource.PlayClipAtPoint(this.Click, this.transform.position);
		if (PlayerPrefs.GetInt("R_Ads") != 1)
		{
			admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_CENTER, 0, "defaultBanner");
		}
		Application.LoadLevelAsync("MainMenu");
	}
	private void t1()
	{
		this.Car.SetActive(true);
		this.B2W.SetActive(false);
	}
}
