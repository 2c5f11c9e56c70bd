/*
 * Resumes play by undoing Pausa on a touch of its GUITexture or a click. Game time returns to
 * normal, the pause button and joysticks reappear, and the continue and exit buttons hide.
 */
using UnityEngine;

public class continuar : MonoBehaviour
{
	public GameObject Continuar;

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
		// Only the first touch is checked against the button's screen area.
		if (guiTexture != null && guiTexture.HitTest(Input.GetTouch(0).position))
		{
			Time.timeScale = 1f;
			this.pausa.SetActive(true);
			this.jostiksDerecho.SetActive(true);
			this.jostiksIzquierdo.SetActive(true);
			this.Continuar.SetActive(false);
			this.salirAlmenu.SetActive(false);
		}
	}

	private void OnMouseDown()
	{
		Time.timeScale = 1f;
		this.pausa.SetActive(true);
		this.jostiksDerecho.SetActive(true);
		this.jostiksIzquierdo.SetActive(true);
		this.Continuar.SetActive(false);
		this.salirAlmenu.SetActive(false);
	}
}
