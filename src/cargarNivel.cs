/*
 * Timed scene loader: after EsperaAlPrimerDo seconds it loads the "Nivel_" scene chosen by
 * cargarNNivel, with the cursor hidden while it waits.
 */
using UnityEngine;

public class cargarNivel : MonoBehaviour {
	
	public int cargarNNivel;
	
	private float HoraDelSiguienteDo;

	public float EsperaAlPrimerDo = 11f; 
	public float TiempoEntreDos = 5f; 
	
	void Start () 
	{
		Screen.showCursor=false;
		
		// With the default 11 s and Start running at Time.time 2, the first load fires when
		// Time.time reaches 13.
		HoraDelSiguienteDo=Time.time+EsperaAlPrimerDo;
	}
	
	void Update () 
	{
		
		if(Time.time>=HoraDelSiguienteDo)
		{
			// The next time is set TiempoEntreDos seconds ahead before loading, so while the scene
			// stays, the load repeats every 5 s by default.
			HoraDelSiguienteDo= Time.time+TiempoEntreDos;
				     cargarnivel();
		}
	}
	 void cargarnivel()
	{
	   // Values 1 to 10 load Nivel_1 to Nivel_10; any other value loads nothing.
	   if (cargarNNivel == 1)
	   {
		Application.LoadLevel ("Nivel_1");
	   }
		
		if (cargarNNivel == 2)
	   {
		Application.LoadLevel ("Nivel_2");
	   }
	   
	    if (cargarNNivel == 3)
	   {
		Application.LoadLevel ("Nivel_3");
	   }
	   
	    if (cargarNNivel == 4)
	   {
		Application.LoadLevel ("Nivel_4");
	   }
	   
	    if (cargarNNivel == 5)
	   {
		Application.LoadLevel ("Nivel_5");
	   }
	   
	    if (cargarNNivel == 6)
	   {
		Application.LoadLevel ("Nivel_6");
	   }
	   
	    if (cargarNNivel == 7)
	   {
		Application.LoadLevel ("Nivel_7");
	   }
	   
	    if (cargarNNivel == 8)
	   {
		Application.LoadLevel ("Nivel_8");
	   }
	   
	    if (cargarNNivel == 9)
	   {
		Application.LoadLevel ("Nivel_9");
	   }
	   
	    if (cargarNNivel == 10)
	   {
		Application.LoadLevel ("Nivel_10");
	   }
	}
}
