// Stand-in for the admob ad plugin: no network. An ad is ready from its load until it is shown;
// each call that shows or removes an ad prints one line.
using System;

namespace admob
{
    public enum AdSize
    {
        SmartBanner
    }

    public enum AdPosition
    {
        TOP_CENTER,
        BOTTOM_CENTER
    }

    public class Admob
    {
        static Admob instance;
        bool interstitialReady;
        bool rewardedVideoReady;

        public static Admob Instance()
        {
            if (instance == null)
            {
                instance = new Admob();
            }
            return instance;
        }

        /// <summary>
        /// The ids are ignored in this stub, so every placement behaves alike whatever ids are
        /// passed.
        /// </summary>
        public void initAdmob(string bannerId, string interstitialId)
        {
        }

        public void showBannerRelative(AdSize size, AdPosition position, int marginY, string instanceName)
        {
            Console.WriteLine("Ad: " + size + " banner at " + position + ", offset " + marginY);
        }

        public void removeAllBanner()
        {
            Console.WriteLine("Ad: all banners removed");
        }

        public void loadInterstitial()
        {
            interstitialReady = true;
        }

        public bool isInterstitialReady()
        {
            return interstitialReady;
        }

        public void showInterstitial()
        {
            if (interstitialReady)
            {
                interstitialReady = false;
                Console.WriteLine("Ad: interstitial shown");
            }
        }

        public void loadRewardedVideo(string rewardedVideoId)
        {
            rewardedVideoReady = true;
        }

        public bool isRewardedVideoReady()
        {
            return rewardedVideoReady;
        }

        public void showRewardedVideo()
        {
            if (rewardedVideoReady)
            {
                rewardedVideoReady = false;
                Console.WriteLine("Ad: rewarded video shown");
            }
        }
    }
}
