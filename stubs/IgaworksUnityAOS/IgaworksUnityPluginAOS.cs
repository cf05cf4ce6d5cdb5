// Stand-in for the IGAWorks offerwall plug-in (an ad service): no offer is fetched or shown. It
// keeps the session, the user id, whether the offerwall is open and the rewards of the offers the
// user completed there, which only CompleteOffer (the host's or a test's call) adds.
using System;
using System.Collections.Generic;

namespace IgaworksUnityAOS
{
    public class IgaworksUnityPluginAOS
    {
        public delegate void onGetRewardInfo(string campaignkey, string campaignname, string quantity, string cv, string rewardkey);
        public delegate void onClosedOfferwallPage();

        public static onGetRewardInfo OnGetRewardInfo;
        public static onClosedOfferwallPage OnClosedOfferwallPage;

        /// <summary>Rewards not yet settled: campaign key, campaign name, quantity, cv, reward key.</summary>
        static readonly List<string[]> pending = new List<string[]>();
        static int offers;

        public static bool sessionStarted { get; private set; }
        public static bool offerwallOpen { get; private set; }
        public static string userId { get; private set; }

        public static void InitPlugin()
        {
        }

        /// <summary>The user completes an offer worth quantity in the open offerwall.</summary>
        public static void CompleteOffer(int quantity)
        {
            if (!offerwallOpen)
            {
                Console.WriteLine("offerwall: not open");
                return;
            }
            offers++;
            pending.Add(new[] { "campaign" + offers, "offer " + offers, quantity.ToString(), "cv" + offers, "reward" + offers });
            Console.WriteLine($"offerwall: offer {offers} completed for {quantity}");
        }

        /// <summary>The user closes the offerwall page.</summary>
        public static void CloseOfferwall()
        {
            if (!offerwallOpen)
            {
                return;
            }
            offerwallOpen = false;
            Console.WriteLine("offerwall: closed");
            OnClosedOfferwallPage?.Invoke();
        }

        public static class Common
        {
            public static void startApplication()
            {
            }

            public static void startSession()
            {
                sessionStarted = true;
                Console.WriteLine("offerwall: session started");
            }

            public static void endSession()
            {
                sessionStarted = false;
                Console.WriteLine("offerwall: session ended");
            }

            public static void setUserId(string id)
            {
                userId = id;
                Console.WriteLine("offerwall: user " + id);
            }

            public static void setClientRewardEventListener()
            {
            }

            /// <summary>Hands each reward not yet settled to OnGetRewardInfo.</summary>
            public static void getClientPendingRewardItems()
            {
                foreach (var reward in pending.ToArray())
                {
                    OnGetRewardInfo?.Invoke(reward[0], reward[1], reward[2], reward[3], reward[4]);
                }
            }

            public static void didGiveRewardItem(string cv, string rewardkey)
            {
                pending.RemoveAll(r => r[3] == cv && r[4] == rewardkey);
            }
        }

        public static class Adpopcorn
        {
            public static void setAdpopcornOfferwallEventListener()
            {
            }

            public static void openOfferwall()
            {
                offerwallOpen = true;
                Console.WriteLine("offerwall: opened");
            }
        }
    }
}
