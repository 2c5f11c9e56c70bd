/*
 * Stand-in for the AdBuddiz SDK's Unity binding, an ad service: it shows no ad. Each call keeps
 * what it was told (the log level, both publisher keys, that caching was asked, how many ads were
 * asked for) for the host to read.
 */
public class AdBuddizBinding
{
	public enum ABLogLevel { Info }

	public static ABLogLevel? logLevel;

	public static string androidPublisherKey;

	public static string iosPublisherKey;

	public static bool cacheAdsRequested;

	public static int adsRequested;

	public static void SetLogLevel(ABLogLevel level) { logLevel = level; }

	public static void SetAndroidPublisherKey(string key) { androidPublisherKey = key; }

	public static void SetIOSPublisherKey(string key) { iosPublisherKey = key; }

	public static void CacheAds() { cacheAdsRequested = true; }

	public static void ShowAd() { adsRequested++; }
}
