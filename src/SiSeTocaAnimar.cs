/*
 * Drives the "Zombi" animation from touch: "parado" while no finger is down, "Caminar" while the
 * first touch is over this GUITexture, and no change for a touch elsewhere.
 */
using UnityEngine;

public class SiSeTocaAnimar : MonoBehaviour {
	
	private Animation Animaciones;
	
	void Start () 
	{
		Animaciones = ObtenerScript.obtenerComponente<Animation>("Zombi");
	}
	
	void Update () 
	{
		
		if (Input.touches.Length <= 0) 
		{
		   Animaciones.animation.Play("parado");
		} 
		else if (guiTexture != null) 
		{
			
			if (guiTexture.HitTest (Input.GetTouch(0).position)  )
		   {
			   Animaciones.animation.Play("Caminar");
		   }
			
		}

		
	}
}
