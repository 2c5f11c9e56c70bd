/*
 * Loading screens, the levels' start and end, pause, the ways out and the PC or Android controls.
 */
using UnityEngine;
using Xunit;

public class PruebasNivel : Escena
{
	[Fact]
	public void la_pantalla_de_carga_carga_su_nivel_a_los_11_s_y_luego_cada_5_s()
	{
		cargarNivel carga = new GameObject("carga").AddComponent<cargarNivel>();
		carga.cargarNNivel = 7;
		// Start at 2 s means loads at 13 s (2 + 11) and at 18 s (13 + 5). The times 12.9 and 17.9
		// fall just short.
		Time.time = 2;
		Llamar(carga, "Start");
		Assert.False(Screen.showCursor);
		foreach (float t in new[] { 12.9f, 13f, 17.9f, 18f })
		{
			// Each step starts with no level loaded, so each assertion sees only its own Update's
			// load.
			Application.LoadLevel(null);
			Time.time = t;
			Llamar(carga, "Update");
			Assert.Equal(t == 13f || t == 18f ? "Nivel_7" : null, Application.loadedLevelName);
		}
	}

	/// <summary>
	/// This builds a player object with the given tag. Its Collider is the argument that
	/// OnTriggerEnter receives through SendMessage.
	/// </summary>
	private static Collider Jugador(string tag)
	{
		GameObject jugador = new GameObject("jugador");
		jugador.tag = tag;
		return jugador.AddComponent<Collider>();
	}

	private static pasaSiguienteNivel Meta(int nivelParaGuardar, int nivelDeCarga)
	{
		pasaSiguienteNivel meta = new GameObject("meta").AddComponent<pasaSiguienteNivel>();
		// The fields are set before Start, the way a scene's inspector values would be.
		meta.NivelParaGuardar = nivelParaGuardar;
		meta.nivelDeCarga = nivelDeCarga;
		Llamar(meta, "Start");
		return meta;
	}

	[Fact]
	public void al_llegar_a_la_meta_se_guarda_el_progreso_y_se_carga_el_siguiente()
	{
		// Finishing level 4 saves 4 as NivelGuardado, unlocks nivel5 and loads carga5.
		Llamar(Meta(4, 4), "OnTriggerEnter", Jugador("entroEnCollider"));
		Assert.Equal(4, PlayerPrefs.GetInt("NivelGuardado"));
		Assert.Equal(1, PlayerPrefs.GetInt("nivel5"));
		Assert.Equal("carga5", Application.loadedLevelName);
	}

	[Fact]
	public void un_nivel_repetido_no_toca_el_progreso_el_ultimo_lleva_a_felicidades_y_otra_etiqueta_no_hace_nada()
	{
		// The saved progress of 6 is above the finished level 1, so it is kept. The next loading
		// screen is still carga2.
		PlayerPrefs.SetInt("NivelGuardado", 6);
		PlayerPrefs.SetInt("nivel2", 1);
		Llamar(Meta(1, 1), "OnTriggerEnter", Jugador("entroEnCollider"));
		Assert.Equal(6, PlayerPrefs.GetInt("NivelGuardado"));
		Assert.Equal("carga2", Application.loadedLevelName);

		// nivelDeCarga 10 is the last level. Progress rises from 6 to 9 and nivel10 is unlocked,
		// but felicidades loads instead of a carga11.
		Llamar(Meta(9, 10), "OnTriggerEnter", Jugador("entroEnCollider"));
		Assert.Equal(9, PlayerPrefs.GetInt("NivelGuardado"));
		Assert.Equal(1, PlayerPrefs.GetInt("nivel10"));
		Assert.Equal("felicidades", Application.loadedLevelName);

		// With no level loaded, a contact from an Untagged object must leave both the unlock flag
		// and the level as they were.
		Application.LoadLevel(null);
		Llamar(Meta(3, 3), "OnTriggerEnter", Jugador("Untagged"));
		Assert.Equal(0, PlayerPrefs.GetInt("nivel4"));
		Assert.Null(Application.loadedLevelName);
	}

	[Theory]
	[InlineData(0)]
	[InlineData(1)]
	public void el_menu_guarda_PC_o_Android_y_el_nivel_activa_ese_jugador_y_camara(int pcOAndroid)
	{
		PCoANiNICIO menu = new GameObject("menu").AddComponent<PCoANiNICIO>();
		menu.PC0oAN1 = pcOAndroid;
		// The choice made here has to outlast Application.LoadLevel, which empties the scene's
		// object list.
		Llamar(menu, "Update");

		Application.LoadLevel("Nivel_1");
		// The cursor is hidden first so the assertion proves that the level's Start shows it.
		Screen.showCursor = false;
		PCoANjuego nivel = new GameObject("nivel").AddComponent<PCoANjuego>();
		nivel.jugadorPC = new GameObject("jugadorPC");
		nivel.camaraPC = new GameObject("camaraPC");
		nivel.jugadorAN = new GameObject("jugadorAN");
		nivel.camaraAN = new GameObject("camaraAN");
		Llamar(nivel, "Start");
		Assert.True(Screen.showCursor);
		// Taken together, these four checks mean exactly one player and camera pair is active: PC
		// for 0, Android for 1.
		Assert.Equal(pcOAndroid == 0, nivel.jugadorPC.activeSelf && nivel.camaraPC.activeSelf);
		Assert.Equal(pcOAndroid == 1, nivel.jugadorAN.activeSelf && nivel.camaraAN.activeSelf);
		Assert.Equal(pcOAndroid == 0, !nivel.jugadorAN.activeSelf && !nivel.camaraAN.activeSelf);
		Assert.Equal(pcOAndroid == 1, !nivel.jugadorPC.activeSelf && !nivel.camaraPC.activeSelf);
	}

	// The pause menu's objects, all active as a scene holds them before the script sets them.
	private static GameObject[] Menu(dynamic script)
	{
		// The continuar object is left for the caller to set, since Pausa and continuar name that
		// field differently.
		GameObject[] objetos = { new GameObject("pausa"), new GameObject("continuar"), new GameObject("salirAlmenu"),
			new GameObject("jostiksDerecho"), new GameObject("jostiksIzquierdo") };
		script.pausa = objetos[0];
		script.salirAlmenu = objetos[2];
		script.jostiksDerecho = objetos[3];
		script.jostiksIzquierdo = objetos[4];
		return objetos;
	}

	[Fact]
	public void pausa_para_el_juego_y_continuar_lo_reanuda()
	{
		// Here the button uses a GUITexture, and the touch at (10, 10) falls inside its rect.
		Pausa pausa = Boton<Pausa, GUITexture>();
		GameObject[] objetos = Menu(pausa);
		pausa.continuar = objetos[1];
		Tocar(10, 10);
		Llamar(pausa, "Update");
		Assert.Equal(0f, Time.timeScale);
		// Pausing stops time, hides the pause button and both joysticks, and shows continuar and
		// salirAlmenu.
		Assert.Equal(new[] { false, true, true, false, false }, System.Array.ConvertAll(objetos, o => o.activeSelf));

		continuar sigue = Boton<continuar, GUITexture>();
		// These are fresh objects, all active, so the check shows what continuar sets on its own,
		// not a reversal of the pause above.
		objetos = Menu(sigue);
		sigue.Continuar = objetos[1];
		Llamar(sigue, "OnMouseDown");
		Assert.Equal(1f, Time.timeScale);
		Assert.Equal(new[] { true, false, false, true, true }, System.Array.ConvertAll(objetos, o => o.activeSelf));
	}

	[Fact]
	public void volver_al_menu_por_salir_irAMenu_o_SalirAlMenu()
	{
		// Time is stopped first to show that leaving to the menu restarts it.
		Time.timeScale = 0;
		Tocar(10, 10);
		Llamar(Boton<salir, GUITexture>(), "Update");
		Assert.Equal("02-MenuPrincipal", Application.loadedLevelName);
		Assert.Equal(1f, Time.timeScale);

		Application.LoadLevel(null);
		// The touch at (10, 10) from above is still set, so irAMenu's hit comes from it.
		Llamar(Boton<irAMenu>(), "Update");
		Assert.Equal("02-MenuPrincipal", Application.loadedLevelName);

		Time.timeScale = 0;
		// With no touch, the key s alone sends SalirAlMenu to Menu_Principal, a scene name other
		// than 02-MenuPrincipal.
		Input.touches = new Touch[0];
		Input.down.Add("s");
		Llamar(Boton<SalirAlMenu>(), "Update");
		Assert.Equal("Menu_Principal", Application.loadedLevelName);
		Assert.Equal(1f, Time.timeScale);
	}

	[Fact]
	public void salir_cierra_la_aplicacion()
	{
		// Time is stopped so the assertion proves that Start alone sets timeScale back to 1.
		Time.timeScale = 0;
		Salir boton = Boton<Salir>();
		Llamar(boton, "Start");
		Assert.Equal(1f, Time.timeScale);
		Tocar(10, 10);
		Llamar(boton, "Update");
		Assert.True(Application.quitRequested);
	}
}
