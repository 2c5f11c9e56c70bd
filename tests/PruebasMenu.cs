/*
 * The intro and the main menu, with the menu half of the PC or Android choice.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// Each test starts, through the Escena constructor, with no level loaded. A null loadedLevelName
/// after a step therefore means that step loaded nothing.
/// </summary>
public class PruebasMenu : Escena
{
	[Fact]
	public void la_intro_pasa_al_menu_con_un_toque_o_Fire1()
	{
		iNicio intro = new GameObject("intro").AddComponent<iNicio>();
		// Start runs with Time.time at 0, and a 5 s wait keeps the timer from firing in this test,
		// so only input can load the menu.
		intro.EsperaAlPrimerDo = 5;
		Llamar(intro, "Start");
		Assert.False(Screen.showCursor);
		Assert.Equal(-1, Screen.sleepTimeout);

		Llamar(intro, "Update");
		Assert.Null(Application.loadedLevelName);
		// The touch at (500, 500) lies outside any element, so the intro answers a touch anywhere,
		// not a button hit.
		Tocar(500, 500);
		Llamar(intro, "Update");
		Assert.Equal("02-MenuPrincipal", Application.loadedLevelName);

		// Clearing the loaded level makes the next assertion prove that Fire1 loaded the menu
		// again. The touches are emptied first so the touch cannot be the cause.
		Application.LoadLevel(null);
		Input.touches = new Touch[0];
		Input.down.Add("Fire1");
		Llamar(intro, "Update");
		Assert.Equal("02-MenuPrincipal", Application.loadedLevelName);
	}

	[Fact]
	public void sin_entrada_la_intro_pasa_al_menu_al_llegar_la_hora_y_de_nuevo_cada_TiempoEntreDos()
	{
		iNicio intro = new GameObject("intro").AddComponent<iNicio>();
		intro.EsperaAlPrimerDo = 5;
		intro.TiempoEntreDos = 2;
		// Start at 1 s with a 5 s wait puts the first load at 6 s, and every 2 s after that the
		// next one, at 8 s. The times 5.9 and 7.9 fall just short.
		Time.time = 1;
		Llamar(intro, "Start");
		foreach (float t in new[] { 5.9f, 6f, 7.9f, 8f })
		{
			// Resetting the level before each step makes each assertion see only that Update's
			// load.
			Application.LoadLevel(null);
			Time.time = t;
			Llamar(intro, "Update");
			Assert.Equal(t == 6f || t == 8f ? "02-MenuPrincipal" : null, Application.loadedLevelName);
		}
	}

	/// <summary>
	/// A saved level N leads to the loading screen carga N+1: 0 gives carga1 and 9 gives carga10,
	/// while 10 loads nothing.
	/// </summary>
	[Theory]
	[InlineData(0, "carga1")]
	[InlineData(9, "carga10")]
	[InlineData(10, null)]
	public void Play_carga_el_nivel_siguiente_al_guardado(int guardado, string escena)
	{
		PlayerPrefs.SetInt("NivelGuardado", guardado);
		BotonPlay play = Boton<BotonPlay>();
		Llamar(play, "Start");
		Llamar(play, "OnMouseDown");
		Assert.Equal(escena, Application.loadedLevelName);
	}

	[Fact]
	public void un_toque_fuera_del_boton_o_sin_GUIText_no_hace_nada_y_uno_dentro_si()
	{
		// A saved level of 4 means a hit loads carga5. Input.touches is only replaced by Tocar, so
		// a touch stays set across the calls below.
		PlayerPrefs.SetInt("NivelGuardado", 4);
		BotonPlay play = Boton<BotonPlay>();
		BotonPlay sinTexto = new GameObject("sin texto").AddComponent<BotonPlay>();
		Llamar(play, "Start");
		Llamar(sinTexto, "Start");
		// (150, 20) lies right of the GUIText, which is 100 pixels wide, so play ignores it.
		Tocar(150, 20);
		Llamar(play, "Update");
		// (50, 20) is inside the rect, but sinTexto has no GUIText to hit, so nothing loads. The
		// same touch then works for play.
		Tocar(50, 20);
		Llamar(sinTexto, "Update");
		Assert.Null(Application.loadedLevelName);
		Llamar(play, "Update");
		Assert.Equal("carga5", Application.loadedLevelName);
	}

	[Fact]
	public void la_seleccion_de_nivel_carga_su_pantalla_de_carga()
	{
		CargarNivelDeEtapas etapa = Boton<CargarNivelDeEtapas>();
		// No Start is called: Update alone turns numeroDeCarga 10 into carga10.
		etapa.numeroDeCarga = 10;
		Tocar(10, 10);
		Llamar(etapa, "Update");
		Assert.Equal("carga10", Application.loadedLevelName);
	}

	/// <summary>
	/// A saved level of 3 unlocks levels 2 to 4. A saved level of 11 is out of range and leaves
	/// every lock as it was built.
	/// </summary>
	[Theory]
	[InlineData(3, 4)]
	[InlineData(11, 0)]
	public void los_candados_muestran_desbloqueados_los_niveles_2_a_N_mas_1(int guardado, int ultimoAbierto)
	{
		NivelGuardadoCargaIma candados = new GameObject("candados").AddComponent<NivelGuardadoCargaIma>();
		// The arrays have 11 slots so that index n is the level number; slots 0 and 1 stay empty.
		GameObject[] abierto = new GameObject[11], cerrado = new GameObject[11];
		for (int n = 2; n <= 10; n++)
		{
			// The nine pairs of fields are set by name through reflection, the way the scene's
			// inspector values would be.
			typeof(NivelGuardadoCargaIma).GetField("numeroDesbloqueado" + n).SetValue(candados, abierto[n] = new GameObject("abierto" + n));
			typeof(NivelGuardadoCargaIma).GetField("numeroBloqueado" + n).SetValue(candados, cerrado[n] = new GameObject("cerrado" + n));
		}
		// The cursor is hidden first so the assertion proves that Start or Update shows it.
		Screen.showCursor = false;
		PlayerPrefs.SetInt("NivelGuardado", guardado);
		Llamar(candados, "Start");
		Llamar(candados, "Update");
		Assert.True(Screen.showCursor);
		for (int n = 2; n <= 10; n++)
		{
			// Out of range, nothing is touched and every number keeps its scene's state (active).
			bool esperado = ultimoAbierto == 0 || n <= ultimoAbierto;
			Assert.Equal(esperado, abierto[n].activeSelf);
			// In range, the locked marker is active exactly when its level is not unlocked.
			Assert.Equal(ultimoAbierto == 0 || !esperado, cerrado[n].activeSelf);
		}
	}

	[Fact]
	public void borrar_datos_pone_a_cero_el_progreso()
	{
		PlayerPrefs.SetInt("NivelGuardado", 9);
		// GetInt gives 0 for a missing key, so the checks below pass whether the keys are deleted
		// or set to 0.
		for (int n = 2; n <= 10; n++) PlayerPrefs.SetInt("nivel" + n, 1);
		Llamar(Boton<BorrarDatos>(), "OnMouseDown");
		Assert.Equal(0, PlayerPrefs.GetInt("NivelGuardado"));
		for (int n = 2; n <= 10; n++) Assert.Equal(0, PlayerPrefs.GetInt("nivel" + n));
	}

	[Fact]
	public void los_botones_del_menu_suenan_y_mueven_la_camara()
	{
		MueveCamara<BotonEscenas>("Scenas");
		MueveCamara<BotonEscenasAtras>("ScenasAMenu");
		MueveCamara<BotonInfo>("Info");
		MueveCamara<BotonInfoAtras>("InfoAMenu");
	}

	/// <summary>
	/// The four button scripts share these field names but no type that declares them, so dynamic
	/// reaches boton3 and Camara. The cast back to T gets the button's GameObject.
	/// </summary>
	private static void MueveCamara<T>(string animacion) where T : MonoBehaviour, new()
	{
		dynamic boton = Boton<T>();
		// The clip is expected to play through an AudioSource on the button's own object.
		AudioSource audio = ((T)boton).gameObject.AddComponent<AudioSource>();
		GameObject camara = new GameObject("Camara");
		camara.AddComponent<Animation>();
		boton.boton3 = new AudioClip();
		boton.Camara = camara;
		// Tocar leaves the phase at its default, Began, so this first Update counts as a tap
		// inside the rect at (0, 0, 100, 50).
		Tocar(10, 10);
		Llamar(boton, "Update");
		// The finger stays on the button the next frame: the tap counts once.
		Input.touches[0].phase = TouchPhase.Stationary;
		Llamar(boton, "Update");
		Assert.Equal(new[] { (AudioClip)boton.boton3 }, audio.played);
		Assert.True(camara.animation.IsPlaying(animacion));
		// A mouse click plays the clip again, which makes two.
		Llamar(boton, "OnMouseDown");
		Assert.Equal(2, audio.played.Count);
	}

	[Fact]
	public void otros_juegos_abre_la_tienda_del_boton_pulsado_solo_mientras_esta_activo()
	{
		OtrosGames otros = new GameObject("otros").AddComponent<OtrosGames>();
		Screen.width = 960;
		Screen.height = 640;
		// Before activo, a click at (500, 40) opens nothing; once active, the same click opens a
		// store page.
		GUI.click = new Vector2(500, 40);
		Llamar(otros, "OnGUI");
		Assert.Null(Application.openedURL);

		otros.activo();
		Llamar(otros, "OnGUI");
		Assert.EndsWith("aircrafter14free", Application.openedURL);
		GUI.click = new Vector2(260, 260);
		Llamar(otros, "OnGUI");
		Assert.EndsWith("cocounts", Application.openedURL);

		// The URL is cleared so that the final null proves desactivo stopped the click, rather
		// than reading an earlier URL.
		Application.openedURL = null;
		otros.desactivo();
		Llamar(otros, "OnGUI");
		Assert.Null(Application.openedURL);
	}
}
