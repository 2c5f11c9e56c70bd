/*
 * What the tests share: the engine's static state set back before each test (xunit makes a new
 * instance per test, and the tests run one at a time), and the host's part of building objects
 * and touching the screen.
 */
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class Escena
{
	protected Escena()
	{
		Application.LoadLevel(null);
		Application.quitRequested = false;
		Application.openedURL = null;
		PlayerPrefs.DeleteAll();
		Input.touches = new Touch[0];
		Input.down.Clear();
		Time.time = 0;
		Time.timeScale = 1;
		Screen.showCursor = true;
		Screen.sleepTimeout = 0;
		GUI.click = null;
		AdBuddizBinding.logLevel = null;
		AdBuddizBinding.androidPublisherKey = AdBuddizBinding.iosPublisherKey = null;
		AdBuddizBinding.cacheAdsRequested = false;
		AdBuddizBinding.adsRequested = 0;
	}

	// An object holding the script T, with a GUIText or GUITexture E at (0, 0, 100, 50) on the screen.
	protected static T Boton<T, E>() where T : MonoBehaviour, new() where E : GUIElement, new()
	{
		GameObject go = new GameObject(typeof(T).Name);
		go.AddComponent<E>().screenRect = new Rect(0, 0, 100, 50);
		return go.AddComponent<T>();
	}

	protected static T Boton<T>() where T : MonoBehaviour, new() { return Boton<T, GUIText>(); }

	protected static void Tocar(float x, float y)
	{
		Input.touches = new[] { new Touch { position = new Vector2(x, y) } };
	}

	protected static void Llamar(Component script, string metodo, object valor = null)
	{
		script.gameObject.SendMessage(metodo, valor);
	}
}
