using UnityEngine;
using GoogleMobileAds.Api;

public class Banner_Ad : MonoBehaviour {

	void Start() {
		this.RequestBanner();
	}
	/// <summary>
	/// Each call creates a new top banner; nothing keeps the BannerView, so it is never destroyed
	/// here.
	/// </summary>
	private void RequestBanner() {
		string adUnitId = "YOUR_AD_UNIT_ID";

		BannerView bannerView = new BannerView(adUnitId, AdSize.Banner, AdPosition.Top);
		AdRequest request = new AdRequest.Builder().Build();
		bannerView.LoadAd(request);
	}
}
