/*
 * On a touch or click, restores normal game time, which stays frozen across scene loads, then
 * loads the main menu.
 */
using UnityEngine;

public class salir : MonoBehaviour
{
	private void Start()
	{
	}

	private void Update()
	{
		if (Input.touches.Length <= 0)
		{
			return;
		}
		if (guiTexture != null && guiTexture.HitTest(Input.GetTouch(0).position))
		{
			Time.timeScale = 1f;
			Application.LoadLevel("02-MenuPrincipal");
		}
	}

	private void OnMouseDown()
	{
		Time.timeScale = 1f;
		Application.LoadLevel("02-MenuPrincipal");
	}
}
