// Stands in for the Google Mobile Ads plugin's InterstitialAd: it hands each call to an interstitial
// client and hears back from it as the client's IAdListener.
namespace GoogleMobileAds.Api
{
    using System;
    using GoogleMobileAds.Common;

    public class InterstitialAd : IAdListener
    {
        private readonly IGoogleMobileAdsInterstitialClient client;

        public event EventHandler<EventArgs> AdClosed;

        public InterstitialAd(string adUnitId)
        {
            client = new AdServiceInterstitialClient(this);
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

        void IAdListener.FireAdClosed()
        {
            if (AdClosed != null)
            {
                AdClosed(this, EventArgs.Empty);
            }
        }

        void IAdListener.FireAdLoaded() { }

        void IAdListener.FireAdFailedToLoad(string message) { }

        void IAdListener.FireAdOpened() { }

        void IAdListener.FireAdClosing() { }

        void IAdListener.FireAdLeftApplication() { }
    }
}
