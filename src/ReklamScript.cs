/*
 * Initialises ads, keeps its object across scenes and shows a bottom banner on start, then each
 * frame shows an interstitial when one is ready and the static ReklamCounter is a multiple of
 * seven.
 */
using UnityEngine;

public class ReklamScript : MonoBehaviour {

    private string Banner_id = "YOUR_ADMOB_BANNER_UNIT_ID";
    private string interstitial_id = "YOUR_ADMOB_INTERSTITIAL_UNIT_ID";
    public static ReklamScript Instance { get; set; }
    public static int ReklamCounter;

    void Start()
    {

        Instance = this;
        DontDestroyOnLoad(gameObject);

        admob.Admob.Instance().initAdmob(Banner_id, interstitial_id);

        admob.Admob.Instance().loadInterstitial();
        admob.Admob.Instance().showBannerRelative(admob.AdSize.SmartBanner, admob.AdPosition.BOTTOM_CENTER, 5, "defaultBanner");

    }


    private void Update()
    {
        
        // Trace: the counter starts at 0, so the first ready interstitial shows at once and the
        // bump to 1 stops a repeat; each weapon change in ArmorManager adds one, so the next show
        // comes at 7, six changes later.
        if (admob.Admob.Instance().isInterstitialReady() && (ReklamCounter%7)==0)
        {
            admob.Admob.Instance().showInterstitial();
            admob.Admob.Instance().loadInterstitial();
            ReklamCounter++;
        }
    }
    public void ReklamBaslat()
    {

    }
}
