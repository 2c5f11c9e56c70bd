/*
 * Returns to "Menu_Principal" and restores normal time scale when its GUIText is touched or the s
 * key is held down.
 */
using UnityEngine;

public class SalirAlMenu : MonoBehaviour {
	
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
		
	if (Input.touches.Length <= 0) 
	{
		
	}else if(guiText != null) 
		{	
			
		if (guiText.HitTest (Input.GetTouch(0).position)  )
		{
			 Application.LoadLevel("Menu_Principal");
			
		    // timeScale is global, so a paused value would otherwise carry over into the menu.
		    Time.timeScale = 1; 
        }
			
		}
		
		if (Input.GetKey("s"))
		{
		   Application.LoadLevel("Menu_Principal");
			
		    Time.timeScale = 1; 
        }
		
	}

	
}
