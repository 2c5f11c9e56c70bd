/*
 * Configures the ad binding once when the object starts, then caches ads and asks for one to be
 * shown straight away.
 */
using UnityEngine;

public class AdBuddizLLamar : MonoBehaviour {
	
	
	
	void Start () 
	{
	   AdBuddizBinding.SetLogLevel(AdBuddizBinding.ABLogLevel.Info);
       AdBuddizBinding.SetAndroidPublisherKey("YOUR_ANDROID_PUBLISHER_KEY");
       AdBuddizBinding.SetIOSPublisherKey("TEST_PUBLISHER_KEY_IOS");
       AdBuddizBinding.CacheAds();
       AdBuddizBinding.ShowAd();
	}
	
}
