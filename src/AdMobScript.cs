/*
 * Sets up ads through the admob plugin and offers public methods to show banners, interstitials
 * and rewarded videos. Start stores this component in the static Instance, keeps its object alive
 * across scene loads, initialises the plugin with the banner and interstitial ids, preloads one
 * interstitial and one rewarded video, then shows the bottom banner. The show methods check
 * readiness first and request the next ad right after showing one.
 */
using UnityEngine;

public class AdMobScript : MonoBehaviour {

    private string Banner_id = "YOUR_ADMOB_BANNER_UNIT_ID";
    private string interstitial_id = "YOUR_ADMOB_INTERSTITIAL_UNIT_ID";
    private string rewarded_id = "YOUR_ADMOB_REWARDED_UNIT_ID";

    public static AdMobScript Instance { get; set; }

    void Start () {

        // A later AdMobScript reaching Start would overwrite Instance with itself.
        Instance = this;
        DontDestroyOnLoad(gameObject);

        admob.Admob.Instance().initAdmob(Banner_id, interstitial_id);
        admob.Admob.Instance().loadInterstitial();
        admob.Admob.Instance().loadRewardedVideo(rewarded_id);

        Show_Banner_bot();
	}
	
    public void Show_Banner_top()
    {
        admob.Admob.Instance().showBannerRelative(admob.AdSize.SmartBanner, admob.AdPosition.TOP_CENTER, 0, "defaultBanner");
    }
    public void Show_Banner_bot()
    {
        admob.Admob.Instance().showBannerRelative(admob.AdSize.SmartBanner, admob.AdPosition.BOTTOM_CENTER, 0, "defaultBanner");
    }

    public void Show_Video()
    {
        // Nothing happens when no interstitial has loaded; the reload right after showing is what
        // lets a later call find one ready.
        if (admob.Admob.Instance().isInterstitialReady())
        {
            admob.Admob.Instance().showInterstitial();
            admob.Admob.Instance().loadInterstitial();
        }
    }

    public void Remove_Banner ()
    {
        admob.Admob.Instance().removeAllBanner();
    }

    public void Show_Rewarded ()
    {
        // Same show-then-reload pattern as Show_Video, using the rewarded unit id for the next
        // load.
        if (admob.Admob.Instance().isRewardedVideoReady())
        {
            admob.Admob.Instance().showRewardedVideo();
            admob.Admob.Instance().loadRewardedVideo(rewarded_id);
        }
    }
}
