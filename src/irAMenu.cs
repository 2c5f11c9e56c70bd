/*
 * Loads the main menu when its GUIText is touched, checking only the first touch, or when clicked.
 */
using UnityEngine;

public class irAMenu : MonoBehaviour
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
		if (guiText != null && guiText.HitTest(Input.GetTouch(0).position))
		{
			Application.LoadLevel("02-MenuPrincipal");
		}
	}

	private void OnMouseDown()
	{
		Application.LoadLevel("02-MenuPrincipal");
	}
}
