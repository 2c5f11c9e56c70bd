/*
 * Plays the engine's part for one pass of the game: it builds in code the objects of each scene
 * it passes through, with the scripts and inspector values that scene holds, calls Start, then
 * Update frame by frame, and delivers a touch, a click, a trigger contact and game time passing.
 * intro -> 02-MenuPrincipal -> carga1 -> Nivel_1 -> (carga2) -> 02-MenuPrincipal, level 2 unlocked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Ejemplo
{
	private static readonly List<GameObject> escena = new List<GameObject>();

	private static void Abrir(string nombre)
	{
		escena.Clear();
		if (Application.loadedLevelName != nombre) Application.LoadLevel(nombre);
		Console.WriteLine("== escena " + nombre);
	}

	private static T Poner<T>(string nombre) where T : Component, new()
	{
		escena.Add(new GameObject(nombre));
		return escena[escena.Count - 1].AddComponent<T>();
	}

	private static void Enviar(string mensaje)
	{
		foreach (GameObject go in escena.ToArray()) if (go.activeSelf) go.SendMessage(mensaje);
	}

	// Starts the scene's scripts, then runs frames of 0.5 s, each with its input, until a script
	// loads another scene.
	private static void Jugar(Action<int> entrada)
	{
		string actual = Application.loadedLevelName;
		Enviar("Start");
		for (int frame = 0; frame < 100 && Application.loadedLevelName == actual; frame++)
		{
			Time.time += 0.5f;
			Input.touches = new Touch[0];
			entrada(frame);
			if (Application.loadedLevelName == actual) Enviar("Update");
		}
		Console.WriteLine("   t = " + Time.time + " s: cargada " + Application.loadedLevelName);
	}

	private static NivelGuardadoCargaIma Menu()
	{
		Abrir("02-MenuPrincipal");
		Poner<PCoANiNICIO>("PCoANiNICIO").PC0oAN1 = 0;
		NivelGuardadoCargaIma candados = Poner<NivelGuardadoCargaIma>("NivelGuardadoCargaIma");
		foreach (FieldInfo numero in typeof(NivelGuardadoCargaIma).GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
			numero.SetValue(candados, new GameObject(numero.Name));
		return candados;
	}

	private static void Desbloqueados(NivelGuardadoCargaIma candados)
	{
		IEnumerable<int> abiertos = Enumerable.Range(2, 9).Where(n => ((GameObject)typeof(NivelGuardadoCargaIma).GetField("numeroDesbloqueado" + n).GetValue(candados)).activeSelf);
		Console.WriteLine("   NivelGuardado " + PlayerPrefs.GetInt("NivelGuardado") + "; desbloqueados: [" + string.Join(", ", abiertos) + "]");
	}

	public static void Main()
	{
		Abrir("intro");
		iNicio intro = Poner<iNicio>("iNicio");
		intro.EsperaAlPrimerDo = 8; // the first touch comes sooner
		Jugar(frame => { if (frame == 3) Input.touches = new[] { new Touch { position = new Vector2(240, 160) } }; });

		NivelGuardadoCargaIma candados = Menu();
		BotonPlay play = Poner<BotonPlay>("BotonPlay");
		play.gameObject.AddComponent<GUIText>().screenRect = new Rect(190, 140, 100, 40);
		Jugar(frame =>
		{
			if (frame < 2) return;
			Desbloqueados(candados);
			Console.WriteLine("   clic en Play");
			play.gameObject.SendMessage("OnMouseDown");
		});

		Abrir("carga1");
		Poner<cargarNivel>("cargarNivel").cargarNNivel = 1;
		Jugar(frame => { });

		Abrir("Nivel_1");
		PCoANjuego pcOAndroid = Poner<PCoANjuego>("PCoANjuego");
		pcOAndroid.jugadorPC = new GameObject("jugadorPC") { tag = "entroEnCollider" };
		pcOAndroid.jugadorAN = new GameObject("jugadorAN") { tag = "entroEnCollider" };
		pcOAndroid.camaraPC = new GameObject("camaraPC");
		pcOAndroid.camaraAN = new GameObject("camaraAN");
		pasaSiguienteNivel meta = Poner<pasaSiguienteNivel>("pasaSiguienteNivel");
		meta.NivelParaGuardar = 1;
		meta.nivelDeCarga = 1;
		Jugar(frame =>
		{
			if (frame < 4) return;
			GameObject jugador = pcOAndroid.jugadorPC.activeSelf ? pcOAndroid.jugadorPC : pcOAndroid.jugadorAN;
			Console.WriteLine("   " + jugador.name + " activo; entra en la meta");
			meta.gameObject.SendMessage("OnTriggerEnter", jugador.AddComponent<Collider>());
		});

		candados = Menu(); // the player goes back to the menu
		Enviar("Start");
		Enviar("Update");
		Desbloqueados(candados);
	}
}
