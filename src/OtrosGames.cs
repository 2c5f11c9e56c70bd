/*
 * Draws two image buttons that open external store pages, shown only while activo1Desactivo2 is 1;
 * activo and desactivo set the value to 1 and 2.
 */
using UnityEngine;

public class OtrosGames : MonoBehaviour {
	
	public Texture2D cocounts;
	public Texture2D laberinto;
	public GUIStyle guicocount;
	public GUIStyle guilaberinto;
	
	public int activo1Desactivo2 =2;
	
	void Start () 
	{
	 
	}
	
	
public void OnGUI()
{

// Lays out buttons on a 480x320 virtual screen: on a 960x640 screen the scale is 2, so the button
// at (120,15) is drawn at (240,30).
GUI.matrix = Matrix4x4.TRS( Vector3.zero, Quaternion.identity, new Vector3( Screen.width / 480.0f, Screen.height / 320.0f, 1 ) );
	
	if(activo1Desactivo2==1)
	{
	if (GUI.Button(new Rect(120, 15, 120, 120),"",guicocount))
	{
	   Application.OpenURL("https://play.google.com/store/apps/details?id=com.examplestudio.cocounts");
	}
	
	if (GUI.Button(new Rect(240, 15, 120, 120),"",guilaberinto))
	{
	   Application.OpenURL("https://play.google.com/store/apps/details?id=com.examplestudio.aircrafter14free");
	}
	}
}
	
	void Update () 
	{
	
	
	}
	
	public void activo()
	{
	   activo1Desactivo2 = 1;
	}
	
		public void desactivo()
	{
	   activo1Desactivo2 = 2;
	}
}
