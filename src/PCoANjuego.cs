/*
 * At scene start, chooses the PC or the Android player and camera pair from the PC0oAN1
 * preference: 0 turns on the PC pair, 1 turns on the Android pair, and any other value leaves both
 * as placed.
 */
using UnityEngine;

public class PCoANjuego : MonoBehaviour {
	
	public GameObject jugadorPC;
	public GameObject camaraPC;
	public int _____________;
	public GameObject jugadorAN;
	public GameObject camaraAN;
	private int PCoAN;
	
	void Start () 
	{
	    
	    Screen.showCursor = true;
	
		// GetInt returns 0 when the key was never written, which selects the PC pair.
		PCoAN = PlayerPrefs.GetInt("PC0oAN1");
		
		if(PCoAN==0)
		{
		jugadorPC.SetActive(true);
		camaraPC.SetActive(true);
		
		Debug.Log("-Activado PC-");
		
		jugadorAN.SetActive(false);
		camaraAN.SetActive(false);
		}
		if(PCoAN==1)
		{
		jugadorPC.SetActive(false);
		camaraPC.SetActive(false);
		
		Debug.Log("-Activado Android-");
		
		jugadorAN.SetActive(true);
		camaraAN.SetActive(true);
		}

	}
	
	
	void Update () 
	{
	
		
	
	}
}
