// Stand-in for Google Mobile Ads, which can't be had here: a banner load is printed, not shown.
using System;

namespace GoogleMobileAds.Api {
	public class AdSize {
		public static readonly AdSize Banner = new AdSize(320, 50);
		readonly int width, height;
		AdSize(int width, int height) { this.width = width; this.height = height; }
		public override string ToString() => width + "x" + height;
	}

	public enum AdPosition { Top }

	public class AdRequest {
		public class Builder {
			public AdRequest Build() => new AdRequest();
		}
	}

	public class BannerView {
		readonly string adUnitId;
		readonly AdSize size;
		readonly AdPosition position;

		public BannerView(string adUnitId, AdSize size, AdPosition position) {
			this.adUnitId = adUnitId;
			this.size = size;
			this.position = position;
		}

		public void LoadAd(AdRequest request) {
			Console.WriteLine("banner loaded: " + adUnitId + ", " + size + ", " + position);
		}

		/// <summary>
		/// Unlike the plugin, whose Destroy removes the banner and frees it, this stub only prints
		/// a line.
		/// </summary>
		public void Destroy() { Console.WriteLine("banner destroyed: " + adUnitId); }
	}
}
