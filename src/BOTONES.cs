/*
 * Adds no behavior: Unity calls its Start and Update, and both are empty.
 */
using UnityEngine;
public class BOTONES : MonoBehaviour {
	
	void Start () 
	{
	
	}
	
	void Update () 
	{
	}
}
