/*
 * Writes its PC0oAN1 value to PlayerPrefs every frame, where PCoANjuego reads it.
 */
using UnityEngine;

public class PCoANiNICIO : MonoBehaviour {

	public int PC0oAN1;
	
	void Start () 
	{
	
	}
	
	void Update () 
	{
	
		PlayerPrefs.SetInt("PC0oAN1" , PC0oAN1);
	}
}
