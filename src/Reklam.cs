/*
 * On Start, creates a smart-size banner at the top of the screen and loads it with a request that
 * registers the simulator and one test device.
 */
using UnityEngine;
using GoogleMobileAds.Api; 


public class Reklam : MonoBehaviour {

	// Use this for initialization
	void Start () {

			BannerView bannerObjesi = new BannerView (
				                           "YOUR_BANNER_AD_UNIT_ID",
				                           AdSize.SmartBanner,
				                           AdPosition.Top
			                           );
			AdRequest talep = new AdRequest.Builder ()
				.AddTestDevice (AdRequest.TestDeviceSimulator)
				.AddTestDevice ("YOUR_TEST_DEVICE_ID")
				.Build ();
			bannerObjesi.LoadAd (talep);
		}
		
	
}
