/*
 * Shows a Google Mobile Ads smart banner at the top of the screen while this object exists. Start
 * builds and loads it, and OnDestroy releases it.
 */
using UnityEngine;
using GoogleMobileAds;
using GoogleMobileAds.Api;

public class AdBannerss : MonoBehaviour
{
    private BannerView bannerView;

    public void Start()
    {
        RequestBanner();
    }
    private void RequestBanner()
    {
        string adUnitId = "ca-app-pub-0000000000000000/0000000000";
        bannerView = new BannerView(adUnitId, AdSize.SmartBanner, AdPosition.Top);
        AdRequest request = new AdRequest.Builder().Build();
        bannerView.LoadAd(request);
    }

    public void OnDestroy()
    {
        bannerView.Destroy();
    }
}
