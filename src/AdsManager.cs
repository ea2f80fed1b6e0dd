/*
 * Shows ads from Google Mobile Ads and Unity Ads through one instance that survives scene loads.
 * Start initializes both networks, puts a banner at the top and preloads an AdMob interstitial.
 * The public show methods then use whichever network has an ad ready. When neither is ready, they
 * reinitialize Unity Ads and request a fresh interstitial, so a later call can succeed.
 */
using UnityEngine;
using GoogleMobileAds.Api;
using System;
using UnityEngine.Advertisements;

public class AdsManager : MonoBehaviour {


    public string _gameId = "YOUR_UNITY_ADS_GAME_ID";
    public static AdsManager _adsManager;
	// Use this for initialization
	void Start () {
        // Other scripts reach this instance through the static field, so they can only call it
        // after this Start has run. A manager kept from an earlier load of this scene goes, with
        // its ads, so banners and interstitials never stack up.
        if (_adsManager != null)
        {
            _adsManager.interstitial.Destroy();
            Destroy(_adsManager.gameObject);
        }
        _adsManager = this;
        MobileAds.Initialize(appId);
        // The second argument turns Unity Ads test mode off.
        Advertisement.Initialize(_gameId, false);
        this.RequestBanner();
        this.RequestInterstitial();

        // Keeping the object across scene loads lets later scenes reach it through the static
        // field.
        DontDestroyOnLoad(gameObject);
    }

    // Update is called once per frame
    void Update () {
		
	}

    /// <summary>
    /// Checks the AdMob interstitial first and falls back to Unity Ads. If neither is ready,
    /// nothing is shown on this call; only a reload is started.
    /// </summary>
    public void interstitialAd() {
        if (interstitial.IsLoaded())
        {
            interstitial.Show();
        }
        else {
            if (Advertisement.IsReady())
            {
                Advertisement.Show();
            }
            else {
                Advertisement.Initialize(_gameId);
                this.RequestInterstitial();
            }
        }
    }

    /// <summary>
    /// Uses the same fallback as interstitialAd but in reverse order: Unity Ads first, then the
    /// AdMob interstitial.
    /// </summary>
    public void showUnityAd()
    {
        if (Advertisement.IsReady()) {
            Advertisement.Show();
        }
        else
        {
            if (interstitial.IsLoaded()) {
                interstitial.Show();
            }
            else {
                Advertisement.Initialize(_gameId);
                this.RequestInterstitial();
            }
        }
    }

    /// <summary>
    /// Behaves the same as showUnityAd.
    /// </summary>
    public void showChartboost() {
            if (Advertisement.IsReady())
            {
                Advertisement.Show();
            }
            else {
                if (interstitial.IsLoaded())
                {
                    interstitial.Show();
                }
                else {
                    Advertisement.Initialize(_gameId);
                    this.RequestInterstitial();
                }
            }
    }

    private AdRequest CreateAdRequest()
    {
        // Every banner and interstitial load builds a new request with the same settings: test
        // devices, a keyword, demographic targeting, a child-directed flag and an extra background
        // colour parameter.
        return new AdRequest.Builder().AddTestDevice(AdRequest.TestDeviceSimulator).AddTestDevice("0123456789ABCDEF0123456789ABCDEF").AddKeyword("game").SetGender(Gender.Male).SetBirthday(new DateTime(1985, 1, 1)).TagForChildDirectedTreatment(false).AddExtra("color_bg", "9B30FF").Build();
    }

    private const string bannerAdUnitId = "YOUR_BANNER_AD_UNIT_ID";
    private const string interstitialAdUnitId = "YOUR_INTERSTITIAL_AD_UNIT_ID";
    private const string appId = "YOUR_ADMOB_APP_ID";

    private BannerView bannerView;
    private InterstitialAd interstitial;

    private void RequestBanner()
    {
        bannerView = new BannerView(bannerAdUnitId, AdSize.Banner, AdPosition.Top);
        bannerView.LoadAd(this.CreateAdRequest());
        // Show is called right after the load is requested, without waiting for it to finish.
        bannerView.Show();
    }


    void OnDisable()
    {
        bannerView.Destroy();
    }

    private void RequestInterstitial()
    {
        if (interstitial != null)
        {
            // The old interstitial is destroyed before being replaced, so repeated reloads don't
            // leave earlier ad objects behind.
            interstitial.Destroy();
        }
        interstitial = new InterstitialAd(interstitialAdUnitId);
        interstitial.LoadAd(this.CreateAdRequest());
    }
}
