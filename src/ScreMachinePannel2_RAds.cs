/*
 * Unlocks an item on a button press by trying ad networks in a fixed order: Vungle rewarded, then
 * AdMob rewarded, then AdMob interstitial, then Unity Ads. The first three branches set the SCM2
 * PlayerPrefs flag to 1, before or after showing their ad, and Update then hides L2 once the flag
 * is set. The Unity Ads branch sets no flag.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using admob;

public class ScreMachinePannel2_RAds : MonoBehaviour {
	public GameObject L2;
	public GameObject Point;
	public AudioClip Click;
	private bool StartAppAds = false;
	private bool heyzaponce =false;
   void Start (){
		
       Vungle.onAdFinishedEvent += (string placementID, AdFinishedEventArgs args) => {
       };
		// Preloads a rewarded video so isRewardedVideoReady can be true on the first button press.
		Admob.Instance().loadRewardedVideo("ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX");
		Admob.Instance().rewardedVideoEventHandler += onRewardedEvent;
	}
	void onRewardedEvent (string eventName, string msg) {
  if (eventName == AdmobEvent.onRewarded) {
    
  }
}
	public void Button2()
	{
		AudioSource.PlayClipAtPoint(Click, transform.position);
		print("RAdsWork");
		ViewVideoAd();	
	}
	public void ViewVideoAd() {
		
    if (Vungle.isAdvertAvailable("REWARDED-PLACEMENT-ID")) {
        Point.SetActive(true);
        PlayerPrefs.SetInt("SCM2",1);
        Vungle.playAd("REWARDED-PLACEMENT-ID");
    } else

	if (Admob.Instance().isRewardedVideoReady()) {
Point.SetActive(true);
      PlayerPrefs.SetInt("SCM2",1);
      Admob.Instance().showRewardedVideo();
      // Requests the next rewarded video right away so a later press can use AdMob again.
      Admob.Instance().loadRewardedVideo("ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX");

} 
else 
		if (Admob.Instance().isInterstitialReady())
		{
Admob.Instance().showInterstitial();
Admob.Instance().loadInterstitial();

      PlayerPrefs.SetInt("SCM2",1);
	  Point.SetActive(true);
		}
else
	{
	// Unity Ads is the last fallback, and its result callback only logs without setting the flag.
	ShowAD("rewardedVideoZone");
	}
}

public void ShowAD(string zone = "rewardedVideoZone")
    {
        ShowOptions options = new ShowOptions();
        options.resultCallback = AdCallbackhanler4;
        Advertisement.Show(zone,options);
    }
    void AdCallbackhanler4(ShowResult result)
    {
        switch(result)
        {
            case ShowResult.Finished:

            break;

            case ShowResult.Skipped:
            Debug.Log("Ad Skipped");
            break;

            case ShowResult.Failed:
            Debug.Log("Ad failed");
            break;
           }
           }
	void Update () {
		if(PlayerPrefs.GetInt("SCM2") == 1)
		{
			L2.SetActive(false);
		}
	}
}
