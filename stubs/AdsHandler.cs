// Stand-in for the game's ad wrapper AdsHandler (AdMob interstitials, Chartboost): no ad network is
// reached. It only logs, and hands isAdReady back to BgSoundScript's countdown.
using UnityEngine;

public class AdsHandler
{
    static AdsHandler instance;
    bool interstitialPrepared;

    public static AdsHandler Instance { get { return instance ?? (instance = new AdsHandler()); } }

    public void InitializeAdmobInterstitial()
    {
        interstitialPrepared = true;
        Debug.Log("AdsHandler: interstitial prepared");
    }

    /// <summary>Shows a prepared interstitial and clears isAdReady, so the countdown runs again.</summary>
    public void ShowAdmobInterstitial()
    {
        if (!interstitialPrepared) return;
        interstitialPrepared = false;
        GameManager.Instance.isAdReady = false;
        Debug.Log("AdsHandler: interstitial shown");
    }

    public void ShowChartboost() { Debug.Log("AdsHandler: Chartboost"); }
}
