/*
 * Works like BotonEscenas but plays the camera's "ScenasAMenu" animation, on touch-begin over its
 * GUIText or on a mouse click.
 */
using UnityEngine;

public class BotonEscenasAtras : MonoBehaviour {
	
	
 public AudioClip boton3;
 public GameObject Camara;
	
	void Start () 
	{
	}
	
	void Update () 
	{
		
		if (Input.touches.Length <= 0) 
		{
		
		} else if(guiText != null) 
		{	
			
		if (guiText.HitTest (Input.GetTouch(0).position) && Input.GetTouch(0).phase == TouchPhase.Began)
		{
		   	// audio needs an AudioSource on this object, and Camara needs an Animation that holds
		   	// the named clip.
		   	audio.PlayOneShot( boton3 );
     		Camara.animation.Play("ScenasAMenu");
            
        }
			
		}
		
	}
	
	void OnMouseDown() 
	{
	    audio.PlayOneShot( boton3 );
     	Camara.animation.Play("ScenasAMenu");
		
	}
}
