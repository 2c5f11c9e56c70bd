/*
 * Same ad setup as AdBuddizInicio: both publisher keys are set before ads are cached.
 */
using UnityEngine;

public class PrimeraEcenaAdBuddiz : MonoBehaviour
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
