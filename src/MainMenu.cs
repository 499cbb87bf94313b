/*
 * Runs the main menu. Start logs a GameStarted analytics event, and public methods handle the
 * play, help, settings, exit, rating and link buttons, each playing a click sound first.
 * PlayerPrefs ties the calls together: ChangeScene decides whether Play goes to the Skip scene or
 * to SelectLevel and makes Update show the help controls. An R_Ads value of 1 suppresses every
 * banner and the exit ad.
 */
using UnityEngine;
using UnityEngine.Analytics;
using System.Collections.Generic;

public class MainMenu : MonoBehaviour
{
	public GameObject HelpButton;
	public GameObject HelpObject;
	public GameObject ExitPannel;
	public GameObject SettingPannel;
	bool OnlyOnce;
	public AudioClip Click;
	bool OnlyOnce2;
	// Use this for initialization
	void Start()
	{
		// Sent on every Start of this scene; the event name and key carry a trailing space, so
		// reports must match it exactly.
		Analytics.CustomEvent("GameStarted ", new Dictionary<string, object>
		{
		  { "GameStarted ",1}
		});
		OnlyOnce = true;
	}

	// Update is called once per frame
	void Update()
	{
		// Polled every frame: once ChangeScene is 1, the help controls are re-activated each
		// frame, so they cannot stay hidden while it is set.
		if (PlayerPrefs.GetInt("ChangeScene") == 1)
		{
			HelpButton.SetActive(true);
			HelpObject.SetActive(true);
		}
	}
	public void Play()
	{
		AudioSource.PlayClipAtPoint(Click, transform.position);
		if (PlayerPrefs.GetInt("R_Ads") != 1)
		{
			admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.TOP_CENTER, 0, "defaultBanner");
		}


		// On the first play the missing key reads 0, so it is set to 1 and the Skip scene loads.
		// Every later play goes to SelectLevel and also requests a bottom banner after the top
		// one.
		if (PlayerPrefs.GetInt("ChangeScene") != 1)
		{
			PlayerPrefs.SetInt("ChangeScene", 1);
			Application.LoadLevel("Skip");
		}
		else
		{
			if (PlayerPrefs.GetInt("R_Ads") != 1)
			{
				admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_CENTER, 0, "defaultBanner");
			}
			Application.LoadLevel("SelectLevel");
		}
		
	}
	public void Help()
	{
		AudioSource.PlayClipAtPoint(Click, transform.position);
		if (PlayerPrefs.GetInt("R_Ads") != 1)
		{
			admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.TOP_CENTER, 0, "defaultBanner");
		}
		Application.LoadLevel("Skip");
	}
	public void Yes()
	{
		AudioSource.PlayClipAtPoint(Click, transform.position);
		Application.Quit();
	}
	public void No()
	{
		AudioSource.PlayClipAtPoint(Click, transform.position);
		if (PlayerPrefs.GetInt("R_Ads") != 1)
		{
			admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_CENTER, 0, "defaultBanner");
		}
		ExitPannel.SetActive(false);
	}
	public void RateUs()
	{
		AudioSource.PlayClipAtPoint(Click, transform.position);
		// R_S is saved as 1 before the store page opens.
		PlayerPrefs.SetInt("R_S", 1);
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.carwash.station");
	}
	public void Link()
	{
		AudioSource.PlayClipAtPoint(Click, transform.position);
		Application.OpenURL("https://studio.example/privacy-policy/");
	}
	public void Back()
	{
		AudioSource.PlayClipAtPoint(Click, transform.position);
		if (PlayerPrefs.GetInt("R_Ads") != 1)
		{
			admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_CENTER, 0, "defaultBanner");
		}
		SettingPannel.SetActive(false);
	}
	public void Setting()
	{
		AudioSource.PlayClipAtPoint(Click, transform.position);
		if (PlayerPrefs.GetInt("R_Ads") != 1)
		{
			admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.TOP_CENTER, 0, "defaultBanner");
		}
		SettingPannel.SetActive(true);
	}
	public void More()
	{
		AudioSource.PlayClipAtPoint(Click, transform.position);
		Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Game+Studio");
	}
	/// <summary>
	/// Shows a medium rectangle and the exit ad unless R_Ads is 1, then opens ExitPannel, where Yes
	/// quits and No closes it again.
	/// </summary>
	public void Exit()
	{
		AudioSource.PlayClipAtPoint(Click, transform.position);
		if (PlayerPrefs.GetInt("R_Ads") != 1)
		{
			admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.TOP_CENTER, 0, "defaultBanner");
			LanteVexADS.ExitGameAD();
		}
		ExitPannel.SetActive(true);
	}
}
