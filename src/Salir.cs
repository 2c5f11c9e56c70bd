/*
 * Quits the application when its GUIText is touched or the object is clicked, and sets the time
 * scale back to 1 at start.
 */
using UnityEngine;

public class Salir : MonoBehaviour {
	
	void Start () 
	{
	
		
		Time.timeScale = 1;
		
	}
	
	void Update () 
	{
		
		if (Input.touches.Length <= 0) 
		{
		
		} else if(guiText != null) 
		{	
			
		if (guiText.HitTest (Input.GetTouch(0).position) == true )
		{
			 
			Application.Quit();
			
		}
			
		}
		
	}
	
	void OnMouseDown() 
	{
	
		Application.Quit();
		Debug.Log("Sali jajaja");
	}
}
