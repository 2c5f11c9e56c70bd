/*
 * Resets saved level progress to zero in PlayerPrefs when its GUIText is touched or the object is
 * clicked.
 */
using UnityEngine;

public class BorrarDatos : MonoBehaviour {
	
	
	void Start () 
	{
	   
	}
	
	
	void Update () 
	{
		
		if (Input.touches.Length <= 0) 
		{
		
		} else if(guiText != null) 
		{	
			
		// There is no touch-phase check, so the reset runs on every frame the first touch stays
		// over the text.
		if (guiText.HitTest (Input.GetTouch(0).position) == true )
		{
			
			// Zeroes NivelGuardado, which BotonPlay and NivelGuardadoCargaIma read, plus the keys
			// nivel2 to nivel10; no nivel1 key is written.
			PlayerPrefs.SetInt("NivelGuardado" , 0);
			PlayerPrefs.SetInt("nivel2" , 0);
			PlayerPrefs.SetInt("nivel3" , 0);
			PlayerPrefs.SetInt("nivel4" , 0);
			PlayerPrefs.SetInt("nivel5" , 0);
			PlayerPrefs.SetInt("nivel6" , 0);
			PlayerPrefs.SetInt("nivel7" , 0);
			PlayerPrefs.SetInt("nivel8" , 0);
			PlayerPrefs.SetInt("nivel9" , 0);
			PlayerPrefs.SetInt("nivel10" , 0);
			 
			
		}
			
		}
		
		
	}
	
	
	void OnMouseDown() 
	{
	
		        // Mouse path for the same reset, for desktop and the editor where there are no
		        // touches; it needs a Collider on this object.
		        PlayerPrefs.SetInt("NivelGuardado" , 0);
				PlayerPrefs.SetInt("nivel2" , 0);
				PlayerPrefs.SetInt("nivel3" , 0);
				PlayerPrefs.SetInt("nivel4" , 0);
				PlayerPrefs.SetInt("nivel5" , 0);
				PlayerPrefs.SetInt("nivel6" , 0);
				PlayerPrefs.SetInt("nivel7" , 0);
				PlayerPrefs.SetInt("nivel8" , 0);
				PlayerPrefs.SetInt("nivel9" , 0);
				PlayerPrefs.SetInt("nivel10" , 0);
				
	}
}
