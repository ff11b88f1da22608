/*
 * Requests one interstitial ad on start and then shows it once it has loaded. The ad is destroyed
 * together with this object.
 */
using UnityEngine;
using System.Collections;
using GoogleMobileAds.Api;

public class gecis : MonoBehaviour {


    InterstitialAd reklamObjesi;

	// Use this for initialization
	void Start () {

        reklamObjesi = new InterstitialAd("YOUR_INTERSTITIAL_AD_UNIT_ID");


        AdRequest istek;
        istek = new AdRequest.Builder().Build();
        reklamObjesi.LoadAd(istek);

        StartCoroutine(ReklamiGoster());
		
	}
	
    IEnumerator ReklamiGoster()
    {
        // Checks once per frame. If the ad never loads, the loop keeps running until the object is
        // destroyed.
        while (!reklamObjesi.IsLoaded())
        {
            yield return null;
        }

        reklamObjesi.Show();
    }

    void OnDestroy()
    {
        reklamObjesi.Destroy();
    }
}
