/*
 * Offers a rewarded ad from a button and, once an ad is started, marks "L2SCM2" as 1 in
 * PlayerPrefs. ViewVideoAd tries providers in order: a Vungle placement, an AdMob rewarded video,
 * an AdMob interstitial, and last Unity Ads through ShowAD. Update hides L2 every frame while the
 * key is 1, and because PlayerPrefs persists, L2 stays hidden on later scene loads too.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class L2ScreMachinePannel2_RAds : MonoBehaviour
{
    public GameObject Point,L2;
    public AudioClip Click;
    private bool StartAppAds;
    private bool heyzaponce;

    void Start()
    {
	
	    Vungle.onAdFinishedEvent += (placementID, args) => {return;};
        // Loading a rewarded video at start lets isRewardedVideoReady be true by the time the
        // button is pressed.
        admob.Admob.Instance().loadRewardedVideo("ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX");
        admob.Admob.Instance().rewardedVideoEventHandler += onRewardedEvent;
    }
	
 
	private void onRewardedEvent(string eventName, string msg)
	{
		if(eventName == admob.AdmobEvent.onRewarded){
			
		}
	}
	
    public void Button2()
    {
		AudioSource.PlayClipAtPoint(Click, transform.position);
        print("RAdsWork");
        ViewVideoAd();	
    }

    public void ViewVideoAd()
    {   
	    if (Vungle.isAdvertAvailable("REWARDED-PLACEMENT-ID"))
		{
			Point.SetActive(true);
			// The key is written when the ad starts, not when a reward event arrives.
			PlayerPrefs.SetInt("L2SCM2",1);
            Vungle.playAd("REWARDED-PLACEMENT-ID");
		}
		
		else if(admob.Admob.Instance().isRewardedVideoReady())
		{
		    Point.SetActive(true);
			PlayerPrefs.SetInt("L2SCM2",1);
			admob.Admob.Instance().showRewardedVideo();
			// Requests the next rewarded video right after showing this one.
			admob.Admob.Instance().loadRewardedVideo("ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX");
		}
		
		else if(admob.Admob.Instance().isInterstitialReady())
		{
		    admob.Admob.Instance().showInterstitial();
			admob.Admob.Instance().loadInterstitial();
			PlayerPrefs.SetInt("L2SCM2",1);
			Point.SetActive(true);
		}
		
		else
		{
	    // Only in this branch is the key left unset; the Unity Ads result goes to
	    // AdCallbackhanler4, which just logs skips and failures.
	    ShowAD();
		}
    }
    public void ShowAD(string zone = "rewardedVideoZone")
    {
        ShowOptions options = new ShowOptions();
        options.resultCallback = AdCallbackhanler4;

        Advertisement.Show(zone, options);
		
    }

    private void AdCallbackhanler4(ShowResult result)
    {
        switch (result)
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
    
    void Update()
    {
        if(PlayerPrefs.GetInt("L2SCM2") == 1)
        {
            L2.SetActive(false);
        }
    }
}
