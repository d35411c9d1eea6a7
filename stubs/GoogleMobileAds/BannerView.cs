// Stands in for the Google Mobile Ads plugin's BannerView: it hands each call to a banner client.
namespace GoogleMobileAds.Api
{
    using GoogleMobileAds.Common;

    public class BannerView
    {
        private readonly IGoogleMobileAdsBannerClient client;

        public BannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
            client = new AdServiceBannerClient();
            client.CreateBannerView(adUnitId, adSize, position);
        }

        public void LoadAd(AdRequest request)
        {
            client.LoadAd(request);
        }
    }
}
