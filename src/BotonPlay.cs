/*
 * Continue button: loads the scene that matches the saved progress value when its GUIText is
 * touched or the object is clicked.
 */
using UnityEngine;

public class BotonPlay : MonoBehaviour {
	
	private int nivelGuardado;
	
	
	void Start () 
	{
	
	
	   // Read only once here, so a reset made later in the same scene is not seen until this
	   // object starts again.
	   nivelGuardado= PlayerPrefs.GetInt("NivelGuardado");
	}
	
	void Update () 
	{
		
		if (Input.touches.Length <= 0) 
		{
		
		} else if(guiText != null) 
		{	
			
		if (guiText.HitTest (Input.GetTouch(0).position)  )
		{
			
		 	CargoNivelGuardado();
			 
            
        }
			
		}
		
	}
	
	void OnMouseDown() 
	{
	        CargoNivelGuardado();
		
	}
	
	void CargoNivelGuardado()
	{
		// Saved value N loads "carga" + (N+1): 0 loads carga1 and 9 loads carga10; any value
		// outside 0 to 9 loads nothing.
		if(nivelGuardado==0)
		{
		Application.LoadLevel ("carga1");
		}
		if(nivelGuardado==1)
		{
		Application.LoadLevel ("carga2");
		}
		if(nivelGuardado==2)
		{
		Application.LoadLevel ("carga3");
		}
		if(nivelGuardado==3)
		{
		Application.LoadLevel ("carga4");
		}
		if(nivelGuardado==4)
		{
		Application.LoadLevel ("carga5");
		}
		if(nivelGuardado==5)
		{
		Application.LoadLevel ("carga6");
		}
		if(nivelGuardado==6)
		{
		Application.LoadLevel ("carga7");
		}
		if(nivelGuardado==7)
		{
		Application.LoadLevel ("carga8");
		}
		if(nivelGuardado==8)
		{
		Application.LoadLevel ("carga9");
		}
		if(nivelGuardado==9)
		{
		Application.LoadLevel ("carga10");
		}
	}
}
