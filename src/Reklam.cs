using UnityEngine;
using GoogleMobileAds.Api; 


public class Reklam : MonoBehaviour {

	// Use this for initialization
	void Start () {

			// The banner is only in a local variable, so this script cannot hide or destroy it
			// later.
			BannerView bannerObjesib = new BannerView (
				                           "YOUR_BANNER_AD_UNIT_ID",
				                           AdSize.SmartBanner,
				                           AdPosition.Top
			                           );
			AdRequest avuntubb = new AdRequest.Builder ()
				.AddTestDevice (AdRequest.TestDeviceSimulator)
				.AddTestDevice ("YOUR_TEST_DEVICE_ID")
				.Build ();
			bannerObjesib.LoadAd (avuntubb);
		}
		
	
}
