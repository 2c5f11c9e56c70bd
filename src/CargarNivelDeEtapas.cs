/*
 * Level-select button that loads the "carga" scene chosen by numeroDeCarga when its GUIText is
 * touched or the object is clicked.
 */
using UnityEngine;

public class CargarNivelDeEtapas : MonoBehaviour {
	
	/// <summary>
	/// Set in the Inspector from 1 to 10: 3 loads carga3, and 0 or any other value loads nothing.
	/// </summary>
	public int numeroDeCarga;
	
	void Update () 
	{
		
		if (Input.touches.Length <= 0) 
		{
		
		} else if(guiText != null) 
		{	
			
		// There is no phase check, so LoadLevel is requested on every frame the first touch stays
		// over the text.
		if (guiText.HitTest (Input.GetTouch(0).position)  )
		{
			
		 	cargas();
            
        }
			
		}
		
	}

void OnMouseDown() 
{
	
		    cargas();	
}
	void cargas()
	{
		if(numeroDeCarga==1)
		{
		Application.LoadLevel ("carga1");
		}
		if(numeroDeCarga==2)
		{
		Application.LoadLevel ("carga2");
		}
		if(numeroDeCarga==3)
		{
		Application.LoadLevel ("carga3");
		}
		if(numeroDeCarga==4)
		{
		Application.LoadLevel ("carga4");
		}
		if(numeroDeCarga==5)
		{
		Application.LoadLevel ("carga5");
		}
		if(numeroDeCarga==6)
		{
		Application.LoadLevel ("carga6");
		}
		if(numeroDeCarga==7)
		{
		Application.LoadLevel ("carga7");
		}
		if(numeroDeCarga==8)
		{
		Application.LoadLevel ("carga8");
		}
		if(numeroDeCarga==9)
		{
		Application.LoadLevel ("carga9");
		}
		if(numeroDeCarga==10)
		{
		Application.LoadLevel ("carga10");
		}
		
	}
}
