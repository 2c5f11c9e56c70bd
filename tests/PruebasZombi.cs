/*
 * The zombie's animations, finding a component by name, and the ads.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class PruebasZombi : Escena
{
	/// <summary>
	/// The animated object is found by its name, so each test builds it under the name the script
	/// under test uses.
	/// </summary>
	private static Animation Zombi(string nombre)
	{
		return new GameObject(nombre).AddComponent<Animation>();
	}

	[Fact]
	public void el_zombi_camina_con_un_toque_y_queda_parado_sin_ninguno()
	{
		Anima<SiSeTocaAnimar>();
		// Loading an empty level clears the scene list, so the second script cannot find the first
		// Zombi. GameObject.Find returns the first active object with a matching name.
		Application.LoadLevel(null);
		Input.touches = new Touch[0];
		Anima<siSeTocaAnimacion>();
	}

	private static void Anima<T>() where T : MonoBehaviour, new()
	{
		Animation zombi = Zombi("Zombi");
		T script = Boton<T, GUITexture>();
		// With no touch, Start and then Update leave the zombie on parado.
		Llamar(script, "Start");
		Llamar(script, "Update");
		Assert.True(zombi.IsPlaying("parado"));
		// (150, 10) is outside the rect, which is 100 pixels wide, so the zombie stays parado. The
		// touch at (50, 10) is inside and makes it walk.
		Tocar(150, 10);
		Llamar(script, "Update");
		Assert.True(zombi.IsPlaying("parado"));
		Tocar(50, 10);
		Llamar(script, "Update");
		Assert.True(zombi.IsPlaying("Caminar"));
	}

	[Fact]
	public void el_zombi_camina_con_w_a_s_o_d()
	{
		Animation zombi = Zombi("Zombi22");
		SiSeTocaAWSD teclas = new GameObject("teclas").AddComponent<SiSeTocaAWSD>();
		Llamar(teclas, "Start");
		// x is not a movement key. The set is never cleared, so the next Update sees both x and d.
		Input.down.Add("x");
		Llamar(teclas, "Update");
		Assert.False(zombi.IsPlaying("Caminar"));
		Input.down.Add("d");
		Llamar(teclas, "Update");
		Assert.True(zombi.IsPlaying("Caminar"));
	}

	[Fact]
	public void obtenerComponente_da_el_componente_del_objeto_o_avisa_y_da_null()
	{
		Animation zombi = Zombi("Zombi");
		Assert.Same(zombi, ObtenerScript.obtenerComponente<Animation>("Zombi"));

		// Standard error is captured and restored in finally, so a failing assertion cannot leave
		// later tests writing into this StringWriter.
		TextWriter antes = System.Console.Error;
		StringWriter errores = new StringWriter();
		System.Console.SetError(errores);
		try
		{
			Assert.Null(ObtenerScript.obtenerComponente<Animation>("Fantasma"));
		}
		finally
		{
			System.Console.SetError(antes);
		}
		// This is the message Debug.LogError writes when no active object has the name.
		Assert.Equal("no se a encontrado gameobjet con el nombre :Fantasma", errores.ToString().Trim());
	}

	[Fact]
	public void los_anuncios_se_preparan_al_empezar_la_escena_y_AdBuddizLLamar_pide_uno()
	{
		foreach (MonoBehaviour script in new MonoBehaviour[] { new GameObject("a").AddComponent<AdBuddizInicio>(), new GameObject("b").AddComponent<PrimeraEcenaAdBuddiz>() })
		{
			// The keys and the caching flag are cleared between the two scripts, so each must set
			// them itself. The count of ads is not reset, so neither script may show an ad.
			AdBuddizBinding.androidPublisherKey = AdBuddizBinding.iosPublisherKey = null;
			AdBuddizBinding.cacheAdsRequested = false;
			Llamar(script, "Start");
			Assert.Equal("YOUR_ANDROID_PUBLISHER_KEY", AdBuddizBinding.androidPublisherKey);
			Assert.Equal("TEST_PUBLISHER_KEY_IOS", AdBuddizBinding.iosPublisherKey);
			Assert.True(AdBuddizBinding.cacheAdsRequested);
			Assert.Equal(0, AdBuddizBinding.adsRequested);
		}

		// AdBuddizLLamar sets the Info log level and asks for exactly one ad.
		Llamar(new GameObject("c").AddComponent<AdBuddizLLamar>(), "Start");
		Assert.Equal(AdBuddizBinding.ABLogLevel.Info, AdBuddizBinding.logLevel);
		Assert.Equal(1, AdBuddizBinding.adsRequested);
	}
}
