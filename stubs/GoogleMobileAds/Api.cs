// Stand-in for the parts of the Google Mobile Ads plugin that banner.cs and gecis.cs call. The ads
// hand each call on to the plugin's client interfaces in src/GoogleMobileAds/Common, which AdClient,
// the stand-in for the ad network, implements.
using GoogleMobileAds.Common;

namespace GoogleMobileAds.Api
{
    public class AdSize
    {
        public static readonly AdSize SmartBanner = new AdSize();
    }

    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build()
            {
                return new AdRequest();
            }
        }
    }

    public class BannerView
    {
        readonly IGoogleMobileAdsBannerClient client = new AdClient();

        public BannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
            client.CreateBannerView(adUnitId, adSize, position);
        }

        public void LoadAd(AdRequest request)
        {
            client.LoadAd(request);
        }

        public void Destroy()
        {
            client.DestroyBannerView();
        }
    }

    public class InterstitialAd
    {
        readonly IGoogleMobileAdsInterstitialClient client = new AdClient();

        public InterstitialAd(string adUnitId)
        {
            client.CreateInterstitialAd(adUnitId);
        }

        public void LoadAd(AdRequest request)
        {
            client.LoadAd(request);
        }

        public bool IsLoaded()
        {
            return client.IsLoaded();
        }

        public void Show()
        {
            client.ShowInterstitial();
        }

        public void Destroy()
        {
            client.DestroyInterstitial();
        }
    }
}
