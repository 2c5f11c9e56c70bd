/*
 * At scene start, sets the Android and iOS AdBuddiz publisher keys, then begins caching ads.
 */
using UnityEngine;

public class AdBuddizInicio : MonoBehaviour
{
	private void Start()
	{
		AdBuddizBinding.SetAndroidPublisherKey("YOUR_ANDROID_PUBLISHER_KEY");
		AdBuddizBinding.SetIOSPublisherKey("TEST_PUBLISHER_KEY_IOS");
		AdBuddizBinding.CacheAds();
	}

	private void Update()
	{
	}
}
