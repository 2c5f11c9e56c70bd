/*
 * Static helper that finds a scene object by name and returns its component of type T; it logs an
 * error and returns null when no object matches.
 */
using UnityEngine;

public class ObtenerScript : MonoBehaviour 
{
	void Start () 
    {
	
	}
	
	void Update () 
    {
	}

    public static T obtenerComponente<T>(string nombreDelGameObject) where T:Component
    {
        GameObject go = GameObject.Find(nombreDelGameObject);
        if (go != null)
        {
            // Also null when the object exists but has no T, and nothing is logged in that case.
            return go.GetComponent<T>();
        }
        else
        {
            Debug.LogError("no se a encontrado gameobjet con el nombre :" + nombreDelGameObject);
            return null;
        }
    }

}
