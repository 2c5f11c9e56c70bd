/*
 * Splash screen that moves to "02-MenuPrincipal" on the Fire1 button, on any touch, or after
 * EsperaAlPrimerDo seconds, and keeps the screen from sleeping meanwhile.
 */
using UnityEngine;

public class iNicio : MonoBehaviour 
{
	public float EsperaAlPrimerDo; 
	private float HoraDelSiguienteDo;
	public float TiempoEntreDos; 

	void Start () 
	{
	 
		Screen.showCursor = false;
		
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		
		HoraDelSiguienteDo=Time.time+EsperaAlPrimerDo;
	}
	
	void Update () 
	{
		
		// Input and the timer are checked separately, and whichever comes first requests the load.
		if (Input.GetButtonDown("Fire1")  )
		{
		    Debug.Log("--Toco pantalla--");
			Application.LoadLevel ("02-MenuPrincipal");
		}
		if (Input.touchCount > 0)
		{
		    Debug.Log("--Toco pantalla--");
			Application.LoadLevel("02-MenuPrincipal");
		}
		
		if(Time.time>=HoraDelSiguienteDo)
		{
			HoraDelSiguienteDo= Time.time+TiempoEntreDos;
				     cargar();
		}
	}
	
	void cargar()
	{
		Application.LoadLevel("02-MenuPrincipal");
	}
}
