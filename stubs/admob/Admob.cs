// Stand-in for the AdMob ad plug-in (an ad service): no ad is fetched or drawn. It keeps the banner
// shown under each name and a blank interstitial, and prints a line for what a user would see.
using System;
using System.Collections.Generic;

namespace admob
{
    public delegate void AdmobEventHandler(string eventName, string msg);

    public class AdSize
    {
        public static readonly AdSize Banner = new AdSize();
    }

    public static class AdmobEvent
    {
        public const string onAdLoaded = "onAdLoaded";
        public const string onAdClosed = "onAdClosed";
        public const string onAdFailedToLoad = "onAdFailedToLoad";
    }

    public class Admob
    {
        static Admob instance;
        bool interstitialLoaded;

        /// <summary>Position of the banner shown under each name.</summary>
        public readonly Dictionary<string, (int x, int y)> banners = new Dictionary<string, (int x, int y)>();

        public event AdmobEventHandler interstitialEventHandler;

        public static Admob Instance()
        {
            return instance ??= new Admob();
        }

        public void initAdmob(string bannerID, string fullID)
        {
        }

        public void showBannerAbsolute(AdSize size, int x, int y, string name)
        {
            banners[name] = (x, y);
            Console.WriteLine($"ad: banner {name} shown at {x},{y}");
        }

        public void removeBanner(string name)
        {
            if (banners.Remove(name))
            {
                Console.WriteLine($"ad: banner {name} removed");
            }
        }

        public bool isInterstitialReady()
        {
            return interstitialLoaded;
        }

        public void loadInterstitial()
        {
            interstitialLoaded = true;
            interstitialEventHandler?.Invoke(AdmobEvent.onAdLoaded, "");
        }

        /// <summary>Shows the loaded interstitial, which the user then closes.</summary>
        public void showInterstitial()
        {
            if (!interstitialLoaded)
            {
                return;
            }
            interstitialLoaded = false;
            Console.WriteLine("ad: interstitial shown");
            interstitialEventHandler?.Invoke(AdmobEvent.onAdClosed, "");
        }
    }
}
