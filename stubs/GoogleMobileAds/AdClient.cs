// Stand-in for the ad network, which cannot be reached here: an ad loads at once, a banner shows as
// soon as it is loaded, and an ad shown prints one line naming it and its ad unit id.
using System;
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    internal class AdClient : IGoogleMobileAdsBannerClient, IGoogleMobileAdsInterstitialClient
    {
        string adUnitId;
        AdPosition? position;
        bool loaded;

        public void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
            this.adUnitId = adUnitId;
            this.position = position;
        }

        public void CreateInterstitialAd(string adUnitId)
        {
            this.adUnitId = adUnitId;
        }

        public void LoadAd(AdRequest request)
        {
            loaded = true;
            if (position != null)
            {
                ShowBannerView();
            }
        }

        public bool IsLoaded()
        {
            return loaded;
        }

        public void ShowBannerView()
        {
            Console.WriteLine("ad: banner at " + position + ", " + adUnitId);
        }

        public void ShowInterstitial()
        {
            Console.WriteLine("ad: interstitial, " + adUnitId);
        }

        public void HideBannerView()
        {
        }

        public void DestroyBannerView()
        {
        }

        public void DestroyInterstitial()
        {
        }
    }
}
