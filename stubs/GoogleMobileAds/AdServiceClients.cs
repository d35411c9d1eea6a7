// A plain stand-in for the ad service (no ad network is reached): the banner and interstitial
// clients print what a phone would show on standard output.
namespace GoogleMobileAds.Common
{
    using System;
    using GoogleMobileAds.Api;

    internal class AdServiceBannerClient : IGoogleMobileAdsBannerClient
    {
        private string adUnitId;
        private AdSize adSize;
        private AdPosition position;

        public void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
            this.adUnitId = adUnitId;
            this.adSize = adSize;
            this.position = position;
        }

        public void LoadAd(AdRequest request)
        {
            Console.WriteLine("[ad] banner " + adUnitId + " " + adSize + " at " + position);
        }

        public void ShowBannerView() { }

        public void HideBannerView() { }

        public void DestroyBannerView() { }
    }

    internal class AdServiceInterstitialClient : IGoogleMobileAdsInterstitialClient
    {
        private readonly IAdListener listener;
        private string adUnitId;
        private bool loaded;

        public AdServiceInterstitialClient(IAdListener listener)
        {
            this.listener = listener;
        }

        public void CreateInterstitialAd(string adUnitId)
        {
            this.adUnitId = adUnitId;
        }

        public void LoadAd(AdRequest request)
        {
            loaded = true;
        }

        public bool IsLoaded()
        {
            return loaded;
        }

        /// <summary>Shows the ad, which is then used up, and closes it at once.</summary>
        public void ShowInterstitial()
        {
            loaded = false;
            Console.WriteLine("[ad] interstitial " + adUnitId);
            listener.FireAdClosed();
        }

        public void DestroyInterstitial() { }
    }
}
