/*
 * Records level progress and advances the player on entering the end-of-level trigger. Start
 * caches nine completion flags from PlayerPrefs. OnTriggerEnter, on a collider tagged
 * entroEnCollider, uses NivelParaGuardar to pick one flag and writes NivelGuardado only if that
 * flag is still 0. It then always calls CargoNivelGuardado, which maps nivelDeCarga to a scene
 * name. The two inspector values are independent, so each level's trigger needs both set.
 */
using UnityEngine;

public class pasaSiguienteNivel : MonoBehaviour
{
	/// <summary>
	/// Picks the scene to load: 1 to 9 load carga2 to carga10, 10 loads felicidades, and any other
	/// value loads nothing.
	/// </summary>
	public int nivelDeCarga;

	/// <summary>
	/// Number of the level just finished; value n sets flag nivel(n+1), so 3 sets nivel4, and
	/// values outside 1 to 9 save nothing.
	/// </summary>
	public int NivelParaGuardar;

	/// <summary>
	/// Completion flags cached once in Start: 0 means not yet saved and 1 means saved.
	/// </summary>
	private int nivel2;

	private int nivel3;

	private int nivel4;

	private int nivel5;

	private int nivel6;

	private int nivel7;

	private int nivel8;

	private int nivel9;

	private int nivel10;

	private void Start()
	{
		// PlayerPrefs.GetInt returns 0 for a missing key, so a level never reached reads as
		// unsaved.
		this.nivel2 = PlayerPrefs.GetInt("nivel2");
		this.nivel3 = PlayerPrefs.GetInt("nivel3");
		this.nivel4 = PlayerPrefs.GetInt("nivel4");
		this.nivel5 = PlayerPrefs.GetInt("nivel5");
		this.nivel6 = PlayerPrefs.GetInt("nivel6");
		this.nivel7 = PlayerPrefs.GetInt("nivel7");
		this.nivel8 = PlayerPrefs.GetInt("nivel8");
		this.nivel9 = PlayerPrefs.GetInt("nivel9");
		this.nivel10 = PlayerPrefs.GetInt("nivel10");
	}

	private void Update()
	{
	}

	private void OnTriggerEnter(Collider other)
	{
		// Only colliders with this tag count; anything else entering the trigger is ignored.
		if (other.tag == "entroEnCollider")
		{
			Debug.Log("entro en collider");
			if (this.NivelParaGuardar == 1)
			{
				// Saving only on 0 makes NivelGuardado record each level once; a flag holding any
				// value other than 0 or 1 takes neither branch.
				if (this.nivel2 == 0)
				{
					Debug.Log("--guardo nivel-2-");
					PlayerPrefs.SetInt("NivelGuardado", this.NivelParaGuardar);
					PlayerPrefs.SetInt("nivel2", 1);
				}
				else if (this.nivel2 == 1)
				{
					Debug.Log("--no guardo nivel-2-");
				}
			}
			if (this.NivelParaGuardar == 2)
			{
				if (this.nivel3 == 0)
				{
					Debug.Log("--guardo nivel-3-");
					PlayerPrefs.SetInt("NivelGuardado", this.NivelParaGuardar);
					PlayerPrefs.SetInt("nivel3", 1);
				}
				else if (this.nivel3 == 1)
				{
					Debug.Log("--no guardo nivel-3-");
				}
			}
			if (this.NivelParaGuardar == 3)
			{
				if (this.nivel4 == 0)
				{
					Debug.Log("--guardo nivel-4-");
					PlayerPrefs.SetInt("NivelGuardado", this.NivelParaGuardar);
					PlayerPrefs.SetInt("nivel4", 1);
				}
				else if (this.nivel4 == 1)
				{
					Debug.Log("--no guardo nivel-4-");
				}
			}
			if (this.NivelParaGuardar == 4)
			{
				if (this.nivel5 == 0)
				{
					Debug.Log("--guardo nivel-5-");
					PlayerPrefs.SetInt("NivelGuardado", this.NivelParaGuardar);
					PlayerPrefs.SetInt("nivel5", 1);
				}
				else if (this.nivel5 == 1)
				{
					Debug.Log("--no guardo nivel-5-");
				}
			}
			if (this.NivelParaGuardar == 5)
			{
				if (this.nivel6 == 0)
				{
					Debug.Log("--guardo nivel-6-");
					PlayerPrefs.SetInt("NivelGuardado", this.NivelParaGuardar);
					PlayerPrefs.SetInt("nivel6", 1);
				}
				else if (this.nivel6 == 1)
				{
					Debug.Log("--no guardo nivel-6-");
				}
			}
			if (this.NivelParaGuardar == 6)
			{
				if (this.nivel7 == 0)
				{
					Debug.Log("--guardo nivel-7-");
					PlayerPrefs.SetInt("NivelGuardado", this.NivelParaGuardar);
					PlayerPrefs.SetInt("nivel7", 1);
				}
				else if (this.nivel7 == 1)
				{
					Debug.Log("--no guardo nivel-7-");
				}
			}
			if (this.NivelParaGuardar == 7)
			{
				if (this.nivel8 == 0)
				{
					Debug.Log("--guardo nivel-8-");
					PlayerPrefs.SetInt("NivelGuardado", this.NivelParaGuardar);
					PlayerPrefs.SetInt("nivel8", 1);
				}
				else if (this.nivel8 == 1)
				{
					Debug.Log("--no guardo nivel-8-");
				}
			}
			if (this.NivelParaGuardar == 8)
			{
				if (this.nivel9 == 0)
				{
					Debug.Log("--guardo nivel-9-");
					PlayerPrefs.SetInt("NivelGuardado", this.NivelParaGuardar);
					PlayerPrefs.SetInt("nivel9", 1);
				}
				else if (this.nivel9 == 1)
				{
					Debug.Log("--no guardo nivel-9-");
				}
			}
			if (this.NivelParaGuardar == 9)
			{
				if (this.nivel10 == 0)
				{
					Debug.Log("--guardo nivel-10-");
					PlayerPrefs.SetInt("NivelGuardado", this.NivelParaGuardar);
					PlayerPrefs.SetInt("nivel10", 1);
				}
				else if (this.nivel10 == 1)
				{
					Debug.Log("--no guardo nivel-10-");
				}
			}
			// Runs whether or not progress was saved, so replaying a finished level still
			// advances.
			this.CargoNivelGuardado();
		}
	}

	private void CargoNivelGuardado()
	{
		// These are separate ifs, but only one value can match, so at most one scene load is
		// requested.
		if (this.nivelDeCarga == 1)
		{
			Application.LoadLevel("carga2");
		}
		if (this.nivelDeCarga == 2)
		{
			Application.LoadLevel("carga3");
		}
		if (this.nivelDeCarga == 3)
		{
			Application.LoadLevel("carga4");
		}
		if (this.nivelDeCarga == 4)
		{
			Application.LoadLevel("carga5");
		}
		if (this.nivelDeCarga == 5)
		{
			Application.LoadLevel("carga6");
		}
		if (this.nivelDeCarga == 6)
		{
			Application.LoadLevel("carga7");
		}
		if (this.nivelDeCarga == 7)
		{
			Application.LoadLevel("carga8");
		}
		if (this.nivelDeCarga == 8)
		{
			Application.LoadLevel("carga9");
		}
		if (this.nivelDeCarga == 9)
		{
			Application.LoadLevel("carga10");
		}
		if (this.nivelDeCarga == 10)
		{
			Application.LoadLevel("felicidades");
		}
	}
}
