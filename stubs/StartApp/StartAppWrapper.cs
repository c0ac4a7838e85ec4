// Stand-in for the StartApp ad SDK's Unity wrapper: no network and no ads, only the state the
// calls would leave (one full-screen ad ready or not, the ads shown, the banners up).
using System.Collections.Generic;

namespace StartApp
{
	public class StartAppWrapper
	{
		public enum BannerType
		{
			STANDARD,
			THREED
		}

		public enum BannerPosition
		{
			TOP
		}

		public static bool adReady;

		public static int adsShown;

		public static List<KeyValuePair<BannerPosition, BannerType>> banners = new List<KeyValuePair<BannerPosition, BannerType>>();

		public static void loadAd()
		{
			adReady = true;
		}

		/// <summary>
		/// Shows the ready ad and uses it up; with none ready, shows nothing.
		/// </summary>
		public static void showAd()
		{
			if (adReady)
			{
				adsShown++;
				adReady = false;
			}
		}

		public static void addBanner(BannerType type, BannerPosition position)
		{
			banners.Add(new KeyValuePair<BannerPosition, BannerType>(position, type));
		}

		public static void removeBanner(BannerPosition position)
		{
			banners.RemoveAll(banner => banner.Key == position);
		}
	}
}
