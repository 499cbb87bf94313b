/*
 * Uses the same ad fallback chain as ScreMachinePannel2_RAds: Vungle rewarded, then AdMob
 * rewarded, then AdMob interstitial, then Unity Ads, chosen by what is ready at the press. The
 * first three branches set the SDP22 PlayerPrefs flag, and Update hides L2 from then on. The Unity
 * Ads branch sets nothing.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using admob;

public class ScrewDriverPannel_RAds : MonoBehaviour {
	public GameObject L2;
	public AudioClip Click;
	private bool StartAppAds = false;
	private bool heyzaponce =false;
   void Start (){
		
       Vungle.onAdFinishedEvent += (string placementID, AdFinishedEventArgs args) => {
       };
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
       
        // The flag is written before the ad plays, so the unlock holds whether or not the ad is
        // watched to the end.
        PlayerPrefs.SetInt("SDP22",1);
        Vungle.playAd("REWARDED-PLACEMENT-ID");
    } else

	if (Admob.Instance().isRewardedVideoReady()) {


      PlayerPrefs.SetInt("SDP22",1);
      Admob.Instance().showRewardedVideo();
      Admob.Instance().loadRewardedVideo("ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX");

} 
else 
		if (Admob.Instance().isInterstitialReady())
		{
Admob.Instance().showInterstitial();
Admob.Instance().loadInterstitial();

      // In this branch the flag is set after the interstitial is shown and the next one is
      // requested.
      PlayerPrefs.SetInt("SDP22",1);
		}
else
	{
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
		if(PlayerPrefs.GetInt("SDP22") == 1)
		{
			L2.SetActive(false);
		}
	}
}
