/*
 * Shows which level numbers are unlocked on a level-select screen, driven by the saved progress
 * integer NivelGuardado. Each frame, Update rereads the value from PlayerPrefs and NivelDeCarga
 * sets two parallel sets of objects, an unlocked marker and a locked marker for each of levels 2
 * to 10. A saved value N turns on unlocked markers 2 to N+1 and turns off their locked twins,
 * while levels above that stay the other way round. Because the value is read every frame, a reset
 * written elsewhere in the same scene appears on the next frame.
 */
using UnityEngine;

public class NivelGuardadoCargaIma : MonoBehaviour {
	
	/// <summary>
	/// Copy of the PlayerPrefs key NivelGuardado, refreshed every frame; it is 0 when the key was
	/// never written, because GetInt defaults to 0.
	/// </summary>
	private int nivelGuardado;
	
	/// <summary>
	/// Unlocked markers for levels 1 to 10; this script never toggles marker 1, so it stays as it
	/// was placed in the scene.
	/// </summary>
	public GameObject numeroDesbloqueado1;
	public GameObject numeroDesbloqueado2;
	public GameObject numeroDesbloqueado3;
	public GameObject numeroDesbloqueado4;
	public GameObject numeroDesbloqueado5;
	public GameObject numeroDesbloqueado6;
	public GameObject numeroDesbloqueado7;
	public GameObject numeroDesbloqueado8;
	public GameObject numeroDesbloqueado9;
	public GameObject numeroDesbloqueado10;
	
	/// <summary>
	/// Locked markers exist only for levels 2 to 10, so level 1 has no locked state here. Each of
	/// these, and unlocked markers 2 to 10, must be assigned in the Inspector, or SetActive on the
	/// missing reference fails.
	/// </summary>
	public GameObject numeroBloqueado2;
	public GameObject numeroBloqueado3;
	public GameObject numeroBloqueado4;
	public GameObject numeroBloqueado5;
	public GameObject numeroBloqueado6;
	public GameObject numeroBloqueado7;
	public GameObject numeroBloqueado8;
	public GameObject numeroBloqueado9;
	public GameObject numeroBloqueado10;
	
	
	void Start () 
	{

		// cargarNivel and iNicio turn the cursor off, so it is turned back on here.
		Screen.showCursor=true;
	
	}
	
	
	void Update () 
	{
	
	   // Polling every frame rather than once in Start keeps the markers in step with any change
	   // to the saved value during this scene.
	   nivelGuardado= PlayerPrefs.GetInt("NivelGuardado");
	   NivelDeCarga();
	}
	
	/// <summary>
	/// For values 0 to 10, exactly one branch matches. A value below 0 or above 10 matches none and
	/// leaves every marker as it was. Each branch writes all 18 markers, so the result does not
	/// depend on the previous state.
	/// </summary>
	void NivelDeCarga()
	{
		// Value 0: only level 1 is open, so every unlocked marker from 2 to 10 is hidden and every
		// locked marker is shown.
		if(nivelGuardado==0)
		{
		// Each level's unlocked and locked markers are always set opposite to each other, so
		// exactly one of the pair is visible.
		numeroDesbloqueado2.SetActive(false);
		numeroDesbloqueado3.SetActive(false);
		numeroDesbloqueado4.SetActive(false);
		numeroDesbloqueado5.SetActive(false);
		numeroDesbloqueado6.SetActive(false);
		numeroDesbloqueado7.SetActive(false);
		numeroDesbloqueado8.SetActive(false);
		numeroDesbloqueado9.SetActive(false);
		numeroDesbloqueado10.SetActive(false);
		numeroBloqueado2.SetActive(true);
		numeroBloqueado3.SetActive(true);
		numeroBloqueado4.SetActive(true);
		numeroBloqueado5.SetActive(true);
		numeroBloqueado6.SetActive(true);
		numeroBloqueado7.SetActive(true);
		numeroBloqueado8.SetActive(true);
		numeroBloqueado9.SetActive(true);
		numeroBloqueado10.SetActive(true);
		}
		// Value 1: level 2 opens, with unlocked 2 shown and locked 2 hidden, while levels 3 to 10
		// stay locked.
		if(nivelGuardado==1)
		{
		numeroDesbloqueado2.SetActive(true);
		numeroDesbloqueado3.SetActive(false);
		numeroDesbloqueado4.SetActive(false);
		numeroDesbloqueado5.SetActive(false);
		numeroDesbloqueado6.SetActive(false);
		numeroDesbloqueado7.SetActive(false);
		numeroDesbloqueado8.SetActive(false);
		numeroDesbloqueado9.SetActive(false);
		numeroDesbloqueado10.SetActive(false);
		numeroBloqueado2.SetActive(false);
		numeroBloqueado3.SetActive(true);
		numeroBloqueado4.SetActive(true);
		numeroBloqueado5.SetActive(true);
		numeroBloqueado6.SetActive(true);
		numeroBloqueado7.SetActive(true);
		numeroBloqueado8.SetActive(true);
		numeroBloqueado9.SetActive(true);
		numeroBloqueado10.SetActive(true);
		}
		// Value 2: levels 2 and 3 are open, and locked markers remain for 4 to 10.
		if(nivelGuardado==2)
		{
		numeroDesbloqueado2.SetActive(true);
		numeroDesbloqueado3.SetActive(true);
		numeroDesbloqueado4.SetActive(false);
		numeroDesbloqueado5.SetActive(false);
		numeroDesbloqueado6.SetActive(false);
		numeroDesbloqueado7.SetActive(false);
		numeroDesbloqueado8.SetActive(false);
		numeroDesbloqueado9.SetActive(false);
		numeroDesbloqueado10.SetActive(false);
		numeroBloqueado2.SetActive(false);
		numeroBloqueado3.SetActive(false);
		numeroBloqueado4.SetActive(true);
		numeroBloqueado5.SetActive(true);
		numeroBloqueado6.SetActive(true);
		numeroBloqueado7.SetActive(true);
		numeroBloqueado8.SetActive(true);
		numeroBloqueado9.SetActive(true);
		numeroBloqueado10.SetActive(true);
		}
		// Value 3 follows the same pattern: unlocked markers 2 to 4 are shown, and locked markers
		// 5 to 10 are shown.
		if(nivelGuardado==3)
		{
		numeroDesbloqueado2.SetActive(true);
		numeroDesbloqueado3.SetActive(true);
		numeroDesbloqueado4.SetActive(true);
		numeroDesbloqueado5.SetActive(false);
		numeroDesbloqueado6.SetActive(false);
		numeroDesbloqueado7.SetActive(false);
		numeroDesbloqueado8.SetActive(false);
		numeroDesbloqueado9.SetActive(false);
		numeroDesbloqueado10.SetActive(false);
		numeroBloqueado2.SetActive(false);
		numeroBloqueado3.SetActive(false);
		numeroBloqueado4.SetActive(false);
		numeroBloqueado5.SetActive(true);
		numeroBloqueado6.SetActive(true);
		numeroBloqueado7.SetActive(true);
		numeroBloqueado8.SetActive(true);
		numeroBloqueado9.SetActive(true);
		numeroBloqueado10.SetActive(true);
		}
		
		// Value 4: unlocked markers 2 to 5 are shown, and locked markers 6 to 10 are shown.
		if(nivelGuardado==4)
		{
		numeroDesbloqueado2.SetActive(true);
		numeroDesbloqueado3.SetActive(true);
		numeroDesbloqueado4.SetActive(true);
		numeroDesbloqueado5.SetActive(true);
		numeroDesbloqueado6.SetActive(false);
		numeroDesbloqueado7.SetActive(false);
		numeroDesbloqueado8.SetActive(false);
		numeroDesbloqueado9.SetActive(false);
		numeroDesbloqueado10.SetActive(false);
		numeroBloqueado2.SetActive(false);
		numeroBloqueado3.SetActive(false);
		numeroBloqueado4.SetActive(false);
		numeroBloqueado5.SetActive(false);
		numeroBloqueado6.SetActive(true);
		numeroBloqueado7.SetActive(true);
		numeroBloqueado8.SetActive(true);
		numeroBloqueado9.SetActive(true);
		numeroBloqueado10.SetActive(true);
		}
		// Value 5: unlocked markers 2 to 6 are shown, and locked markers 7 to 10 are shown.
		if(nivelGuardado==5)
		{
		numeroDesbloqueado2.SetActive(true);
		numeroDesbloqueado3.SetActive(true);
		numeroDesbloqueado4.SetActive(true);
		numeroDesbloqueado5.SetActive(true);
		numeroDesbloqueado6.SetActive(true);
		numeroDesbloqueado7.SetActive(false);
		numeroDesbloqueado8.SetActive(false);
		numeroDesbloqueado9.SetActive(false);
		numeroDesbloqueado10.SetActive(false);
		numeroBloqueado2.SetActive(false);
		numeroBloqueado3.SetActive(false);
		numeroBloqueado4.SetActive(false);
		numeroBloqueado5.SetActive(false);
		numeroBloqueado6.SetActive(false);
		numeroBloqueado7.SetActive(true);
		numeroBloqueado8.SetActive(true);
		numeroBloqueado9.SetActive(true);
		numeroBloqueado10.SetActive(true);
		}
		// Value 6: unlocked markers 2 to 7 are shown, and locked markers 8 to 10 are shown.
		if(nivelGuardado==6)
		{
		numeroDesbloqueado2.SetActive(true);
		numeroDesbloqueado3.SetActive(true);
		numeroDesbloqueado4.SetActive(true);
		numeroDesbloqueado5.SetActive(true);
		numeroDesbloqueado6.SetActive(true);
		numeroDesbloqueado7.SetActive(true);
		numeroDesbloqueado8.SetActive(false);
		numeroDesbloqueado9.SetActive(false);
		numeroDesbloqueado10.SetActive(false);
		numeroBloqueado2.SetActive(false);
		numeroBloqueado3.SetActive(false);
		numeroBloqueado4.SetActive(false);
		numeroBloqueado5.SetActive(false);
		numeroBloqueado6.SetActive(false);
		numeroBloqueado7.SetActive(false);
		numeroBloqueado8.SetActive(true);
		numeroBloqueado9.SetActive(true);
		numeroBloqueado10.SetActive(true);
		}
		// Value 7: unlocked markers 2 to 8 are shown, and locked markers 9 and 10 are shown.
		if(nivelGuardado==7)
		{
		numeroDesbloqueado2.SetActive(true);
		numeroDesbloqueado3.SetActive(true);
		numeroDesbloqueado4.SetActive(true);
		numeroDesbloqueado5.SetActive(true);
		numeroDesbloqueado6.SetActive(true);
		numeroDesbloqueado7.SetActive(true);
		numeroDesbloqueado8.SetActive(true);
		numeroDesbloqueado9.SetActive(false);
		numeroDesbloqueado10.SetActive(false);
		numeroBloqueado2.SetActive(false);
		numeroBloqueado3.SetActive(false);
		numeroBloqueado4.SetActive(false);
		numeroBloqueado5.SetActive(false);
		numeroBloqueado6.SetActive(false);
		numeroBloqueado7.SetActive(false);
		numeroBloqueado8.SetActive(false);
		numeroBloqueado9.SetActive(true);
		numeroBloqueado10.SetActive(true);
		}
		// Value 8: unlocked markers 2 to 9 are shown, and only locked marker 10 stays visible.
		if(nivelGuardado==8)
		{
		numeroDesbloqueado2.SetActive(true);
		numeroDesbloqueado3.SetActive(true);
		numeroDesbloqueado4.SetActive(true);
		numeroDesbloqueado5.SetActive(true);
		numeroDesbloqueado6.SetActive(true);
		numeroDesbloqueado7.SetActive(true);
		numeroDesbloqueado8.SetActive(true);
		numeroDesbloqueado9.SetActive(true);
		numeroDesbloqueado10.SetActive(false);
		numeroBloqueado2.SetActive(false);
		numeroBloqueado3.SetActive(false);
		numeroBloqueado4.SetActive(false);
		numeroBloqueado5.SetActive(false);
		numeroBloqueado6.SetActive(false);
		numeroBloqueado7.SetActive(false);
		numeroBloqueado8.SetActive(false);
		numeroBloqueado9.SetActive(false);
		numeroBloqueado10.SetActive(true);
		}
		// Value 9 already unlocks levels 2 to 10 and hides every locked marker, the last step of
		// the N+1 pattern because there is no level 11.
		if(nivelGuardado==9)
		{
		numeroDesbloqueado2.SetActive(true);
		numeroDesbloqueado3.SetActive(true);
		numeroDesbloqueado4.SetActive(true);
		numeroDesbloqueado5.SetActive(true);
		numeroDesbloqueado6.SetActive(true);
		numeroDesbloqueado7.SetActive(true);
		numeroDesbloqueado8.SetActive(true);
		numeroDesbloqueado9.SetActive(true);
		numeroDesbloqueado10.SetActive(true);
		numeroBloqueado2.SetActive(false);
		numeroBloqueado3.SetActive(false);
		numeroBloqueado4.SetActive(false);
		numeroBloqueado5.SetActive(false);
		numeroBloqueado6.SetActive(false);
		numeroBloqueado7.SetActive(false);
		numeroBloqueado8.SetActive(false);
		numeroBloqueado9.SetActive(false);
		numeroBloqueado10.SetActive(false);
		}
		// Value 10 gives the same result as 9, so progress saved past the last level still shows
		// every level open.
		if(nivelGuardado==10)
		{
		numeroDesbloqueado2.SetActive(true);
		numeroDesbloqueado3.SetActive(true);
		numeroDesbloqueado4.SetActive(true);
		numeroDesbloqueado5.SetActive(true);
		numeroDesbloqueado6.SetActive(true);
		numeroDesbloqueado7.SetActive(true);
		numeroDesbloqueado8.SetActive(true);
		numeroDesbloqueado9.SetActive(true);
		numeroDesbloqueado10.SetActive(true);
		numeroBloqueado2.SetActive(false);
		numeroBloqueado3.SetActive(false);
		numeroBloqueado4.SetActive(false);
		numeroBloqueado5.SetActive(false);
		numeroBloqueado6.SetActive(false);
		numeroBloqueado7.SetActive(false);
		numeroBloqueado8.SetActive(false);
		numeroBloqueado9.SetActive(false);
		numeroBloqueado10.SetActive(false);
		}
	}
}
