/*
 * Pauses the game when its GUITexture is touched or its collider clicked. Game time stops, the
 * pause button and both joysticks hide, and the continue and exit buttons appear.
 */
using UnityEngine;

public class Pausa : MonoBehaviour
{
	public GameObject continuar;

	public GameObject salirAlmenu;

	public GameObject pausa;

	public GameObject jostiksDerecho;

	public GameObject jostiksIzquierdo;

	private void Start()
	{
	}

	private void Update()
	{
		if (Input.touches.Length <= 0)
		{
			return;
		}
		// Only the first touch is tested; while it stays on the button this repeats every frame,
		// leaving the same state.
		if (guiTexture != null && guiTexture.HitTest(Input.GetTouch(0).position))
		{
			Time.timeScale = 0f;
			this.pausa.SetActive(false);
			this.continuar.SetActive(true);
			this.salirAlmenu.SetActive(true);
			this.jostiksDerecho.SetActive(false);
			this.jostiksIzquierdo.SetActive(false);
		}
	}

	private void OnMouseDown()
	{
		Time.timeScale = 0f;
		this.pausa.SetActive(false);
		this.jostiksDerecho.SetActive(false);
		this.jostiksIzquierdo.SetActive(false);
		this.continuar.SetActive(true);
		this.salirAlmenu.SetActive(true);
	}
}
