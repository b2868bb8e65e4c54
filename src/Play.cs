/*
 * Draws the title screen with immediate-mode GUI, scaled from an 800x1280 portrait layout. Start
 * shows banner and interstitial ads through components on two assigned objects. The buttons load a
 * random level, load scene 11, open a store page or quit, and a label shows the saved best score.
 */
using UnityEngine;
using UnityEngine.UI;

public class Play : MonoBehaviour {

	public GameObject banner;

	public GameObject interstitial;
	
	public GUIStyle playstyle;
	public Rect playerrect;
	
	public GUIStyle morestyle;
	public Rect morerect;
	
	public GUIStyle ratestyle;
	public Rect raterect;
	
	public GUIStyle quitstyle;
	public Rect quitrect;
	
	public GUIStyle goldstyle;
	public Rect goldrect;

	public GUIStyle LABELe;
	public Rect label;
	
	public GUIStyle backstyle;
	public Rect backrect;
	
	public float width = 800f;// design width
	public float height = 1280f; // design height
	
	// Use this for initialization
	void Start () {

		Time.timeScale = 1;

		// Both objects must be assigned and carry these components, or Start throws here before
		// the later calls run.
		banner.GetComponent<AdmobVNTIS>().showBanner();

		interstitial.GetComponent<AdmobVNTIS_Interstitial>().showInterstitial();
	}
	
	void OnGUI () {
		float rx = Screen.width / width;
		float ry = Screen.height / height;
		GUI.matrix = Matrix4x4.TRS (Vector3.zero, Quaternion.identity, new Vector3 (rx, ry, 1));
		
		GUI.Box (backrect, string.Empty, backstyle);
		
		// GetInt returns 0 for a missing key, so a first run shows Best Score 0.
		GUI.Label (label, "Best Score "+PlayerPrefs.GetInt("score").ToString(), LABELe);
		
		if(GUI.Button(playerrect, string.Empty, playstyle)){
			// The integer upper bound is excluded, giving scenes 1 through 7.
			Application.LoadLevel(Random.Range(1,8));
		}
		
		if(GUI.Button(goldrect, string.Empty, goldstyle))
		{
			Application.LoadLevel(11);
		}
		
		if(GUI.Button(raterect, string.Empty, ratestyle))
		{
			Application.OpenURL("https://play.google.com/store/apps/developer?id=QuavaLor&hl=en");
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
