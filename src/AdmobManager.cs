/*
 * Wraps the admob plugin singleton: Start initializes it and subscribes to interstitial events,
 * then the public methods show an interstitial or place one named banner at fixed positions.
 */
using UnityEngine;

public class AdmobManager : MonoBehaviour
{
    admob.Admob ad;
    string bannerID = "ca-app-pub-0000000000000000/0000000000";
    string interID = "ca-app-pub-0000000000000000/1111111111";
    // Start is called before the first frame update
    private void Start()
    {
        // Every other method uses ad, so none may be called before Start has run.
        ad = admob.Admob.Instance();
        ad.initAdmob(bannerID, interID);
        ad.interstitialEventHandler += OnInterstitialEvent;
    }
    public void ShowInterAds()
    {
        if (ad.isInterstitialReady())
        {
            ad.showInterstitial();
        }
        else
        {
            // Loading raises onAdLoaded, and the handler shows the ad from there.
            ad.loadInterstitial();
        }
    }
    private void OnInterstitialEvent(string eventName, string msg)
    {
        if (eventName == admob.AdmobEvent.onAdLoaded)
        {
            ad.showInterstitial();
        }
        else if (eventName == admob.AdmobEvent.onAdClosed)
        {
           // Closing the ad and failing to load both quit, so an interstitial request ends in
           // quitting either way.
           Application.Quit();
        }
        else if(eventName == admob.AdmobEvent.onAdFailedToLoad)
        {
            Application.Quit();
        }
    }

    public void ShowNativeFriend()
    {
        // All banners share the name defaultBanner, which RemoveNative uses; only the y offset
        // differs.
        ad.showBannerAbsolute(admob.AdSize.Banner, 60, 100, "defaultBanner");
    }

    public void ShowNativeTv()
    {
        ad.showBannerAbsolute(admob.AdSize.Banner, 60, 350, "defaultBanner");
    }

    public void ShowNativeSet()
    {
        ad.showBannerAbsolute(admob.AdSize.Banner, 60, 400, "defaultBanner");
    }

    public void ShowNativeExit()
    {
        ad.showBannerAbsolute(admob.AdSize.Banner, 60, 400, "defaultBanner");
    }


    public void RemoveNative()
    {
        ad.removeBanner("defaultBanner");
    }
}
