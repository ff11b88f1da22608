using UnityEngine;
using GoogleMobileAds.Api;



public class banner : MonoBehaviour {

	BannerView reklamObjesi;

	// Use this for initialization
	void Start () {
	
		// Held in a field, so OnDestroy can destroy it when the menu is left.
		reklamObjesi = new BannerView("YOUR_BANNER_AD_UNIT_ID",AdSize.SmartBanner,AdPosition.Top);
		AdRequest istek ;
		istek = new AdRequest.Builder().Build();
		reklamObjesi.LoadAd(istek);
	
	}

	void OnDestroy () {

		reklamObjesi.Destroy();
	}
	


}
