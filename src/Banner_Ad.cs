using UnityEngine;
using GoogleMobileAds.Api;

public class Banner_Ad : MonoBehaviour {

	BannerView bannerView;

	void Start() {
		this.RequestBanner();
	}
	/// <summary>
	/// Each call creates a new top banner; it is kept so that it is destroyed with this object.
	/// </summary>
	private void RequestBanner() {
		string adUnitId = "YOUR_AD_UNIT_ID";

		bannerView = new BannerView(adUnitId, AdSize.Banner, AdPosition.Top);
		AdRequest request = new AdRequest.Builder().Build();
		bannerView.LoadAd(request);
	}

	void OnDestroy() {
		bannerView.Destroy();
	}
}
