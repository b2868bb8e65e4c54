/*
 * Draws a menu with Unity's immediate-mode GUI, scaled from a 1280x800 design layout to the
 * screen. Its buttons load scene 11, open a store page in the browser, or quit. Start resets the
 * time scale first.
 */
using UnityEngine;
using UnityEngine.UI;

public class MainMenu : MonoBehaviour {

	public GameObject banner;

	public GameObject interstitial;
	
	public GUIStyle playstyle;
	public Rect playerrect;
	
	public GUIStyle morestyle;
	public Rect morerect;
	
	public GUIStyle quitstyle;
	public Rect quitrect;

	public GUIStyle LABELe;
	public Rect label;
	
	
	public GUIStyle backstyle;
	public Rect backrect;
	
	public float width = 1280f;// design width
	public float height = 800f; // design height
	
	// Use this for initialization
	void Start () {

		// Time scale is global and survives scene loads, so this restores normal speed.
		Time.timeScale = 1;
	}
	
	void OnGUI () {
		// Float division gives the scale, e.g. a 1920-wide screen yields 1.5, so every rect is
		// stretched by that factor.
		float rx = Screen.width / width;
		float ry = Screen.height / height;
		GUI.matrix = Matrix4x4.TRS (Vector3.zero, Quaternion.identity, new Vector3 (rx, ry, 1));
		
		GUI.Box (backrect, string.Empty, backstyle);
		
		GUI.Label (label, string.Empty, LABELe);
		
		if(GUI.Button(playerrect, string.Empty, playstyle))
		{
			Application.LoadLevel(11);
		}
		
		if(GUI.Button(morerect, string.Empty, morestyle))
		{
		Application.OpenURL("https://play.google.com/store/apps/developer?id=QuavaLor&hl=en");
		}
		
		if(GUI.Button(quitrect, string.Empty, quitstyle))
		{
			Application.Quit();
		}
		
	}
	
	void Update () {
		
	}
}
