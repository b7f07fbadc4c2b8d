// Stand-ins for the two ad SDKs the game calls (Unity Ads' Advertisement and the Heyzap SDK's
// HeyzapAds, HZVideoAd, HZInterstitialAd). They show no ads: each call is printed through the
// engine's output, and a fetched video stays cached for its tag until it is shown.
using System.Collections.Generic;
using UnityEngine;

namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		public static void Initialize(string gameId, bool testMode)
		{
			Engine.Output("ad init " + gameId);
		}
	}
}

public static class HeyzapAds
{
	public const int FLAG_NO_OPTIONS = 1;

	public static void start(string publisherId, int options)
	{
		Engine.Output("ad start " + publisherId);
	}
}

public static class HZVideoAd
{
	static readonly HashSet<string> cached = new HashSet<string>();

	public static void fetch()
	{
		fetch("default");
	}

	public static void fetch(string tag)
	{
		cached.Add(tag);
		Engine.Output("ad fetch video " + tag);
	}

	public static bool isAvailable()
	{
		return isAvailable("default");
	}

	public static bool isAvailable(string tag)
	{
		return cached.Contains(tag);
	}

	public static void show()
	{
		show("default");
	}

	public static void show(string tag)
	{
		if (cached.Remove(tag))
			Engine.Output("ad video " + tag);
	}
}

public static class HZInterstitialAd
{
	public static void fetch()
	{
		fetch("default");
	}

	public static void fetch(string tag)
	{
		Engine.Output("ad fetch interstitial " + tag);
	}
}
