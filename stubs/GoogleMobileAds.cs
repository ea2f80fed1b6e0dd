// Stand-in for Google Mobile Ads: shows nothing and prints a line for each show. An interstitial
// is loaded by LoadAd and used up by Show: as AdMob's, it is a one-time object that no later
// LoadAd loads again.
using System;

namespace GoogleMobileAds.Api
{
	public enum AdPosition { Top }

	public enum Gender { Male }

	public class AdSize
	{
		public static readonly AdSize Banner = new AdSize();
	}

	public static class MobileAds
	{
		public static void Initialize(string appId)
		{
		}
	}

	public class AdRequest
	{
		public const string TestDeviceSimulator = "SIMULATOR";

		public class Builder
		{
			public Builder AddTestDevice(string deviceId)
			{
				return this;
			}

			public Builder AddKeyword(string keyword)
			{
				return this;
			}

			public Builder SetGender(Gender gender)
			{
				return this;
			}

			public Builder SetBirthday(DateTime birthday)
			{
				return this;
			}

			public Builder TagForChildDirectedTreatment(bool tagged)
			{
				return this;
			}

			public Builder AddExtra(string key, string value)
			{
				return this;
			}

			public AdRequest Build()
			{
				return new AdRequest();
			}
		}
	}

	public class BannerView
	{
		readonly string adUnitId;

		public BannerView(string adUnitId, AdSize size, AdPosition position)
		{
			this.adUnitId = adUnitId;
		}

		public void LoadAd(AdRequest request)
		{
		}

		public void Show()
		{
			Console.WriteLine("AdMob banner shown: " + adUnitId);
		}

		public void Destroy()
		{
			Console.WriteLine("AdMob banner destroyed: " + adUnitId);
		}
	}

	public class InterstitialAd
	{
		readonly string adUnitId;
		bool loaded;
		bool shown;

		public InterstitialAd(string adUnitId)
		{
			this.adUnitId = adUnitId;
		}

		public bool IsLoaded()
		{
			return loaded;
		}

		public void LoadAd(AdRequest request)
		{
			loaded = !shown;
		}

		public void Show()
		{
			loaded = false;
			shown = true;
			Console.WriteLine("AdMob interstitial shown: " + adUnitId);
		}

		public void Destroy()
		{
			loaded = false;
		}
	}
}
