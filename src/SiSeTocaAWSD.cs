/*
 * Plays the "Caminar" animation on the object named "Zombi22" whenever w, a, s or d is pressed;
 * the Animation is looked up once in Start.
 */
using UnityEngine;

public class SiSeTocaAWSD : MonoBehaviour {
	
	private Animation Animaciones;
	
	void Start () 
	{
		Animaciones = ObtenerScript.obtenerComponente<Animation>("Zombi22");
	}
	
	void Update () 
	{
		     // GetKeyDown is true only on the frame the key goes down, not while it is held.
		     if(Input.GetKeyDown("w"))
		     {
			        Animaciones.animation.Play("Caminar");
		     }
		
		     if(Input.GetKeyDown("a"))
		     {
			        Animaciones.animation.Play("Caminar");
		     }
		
		     if(Input.GetKeyDown("s"))
		     {
			        Animaciones.animation.Play("Caminar");
		     }
		
	         if(Input.GetKeyDown("d"))
		     {
			        Animaciones.animation.Play("Caminar");
		     }
		

		
	}
}
