using UnityEngine;
using GoogleMobileAds.Api;



public class banner : MonoBehaviour {


	// Use this for initialization
	void Start () {
	
		BannerView banner;
		// Held only in a local, so it cannot be hidden or destroyed later.
		banner = new BannerView("YOUR_BANNER_AD_UNIT_ID",AdSize.SmartBanner,AdPosition.Top);
		AdRequest istek ;
		istek = new AdRequest.Builder().Build();
		banner.LoadAd(istek);
	
	}
	


}
