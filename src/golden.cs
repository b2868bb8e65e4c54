/*
 * Shows the golden-levels screen with immediate-mode GUI scaled from an 800x1280 layout. With at
 * least 100 stars saved under Starss, pressing a level's button unlocks it in PlayerPrefs.
 * Unlocked levels then get play buttons that load scene 9 or 8 and zero the stars. BACK loads the
 * scene numbered by TheStack.levelno.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement; 

public class golden : MonoBehaviour {

	public GameObject interstitial;

	public bool gold1;
	public bool gold2;

	public GUIStyle LABELe;
	public Rect label;

	public GUIStyle LABELe1;
	public Rect label1;
	
	public GUIStyle backstyle;
	public Rect backrect;

	public GUIStyle back1style;
	public Rect back1rect;

	public GUIStyle main;
	public Rect main1;

	public GUIStyle peechy;
	public Rect peechy1;

	public GUIStyle head;
	public Rect heading;

	public GUIStyle head1;
	public Rect heading1;
	
	public float width = 800f;// design width
	public float height = 1280f; // design height

	// Use this for initialization
	void Start () {

		// These flags only cover the current visit; lasting unlocks come from PlayerPrefs.
		gold1=false;
		gold2=false;

		Time.timeScale = 1;

		interstitial.GetComponent<AdmobVNTIS_Interstitial>().showInterstitial();
	}
	
	// Update is called once per frame
	void Update () {

	}
	void OnGUI()
	{

		float rx = Screen.width / width;
		float ry = Screen.height / height;
		GUI.matrix = Matrix4x4.TRS (Vector3.zero, Quaternion.identity, new Vector3 (rx, ry, 1));
		
		GUI.Box(peechy1, string.Empty, peechy);
		GUI.Label (heading1, "Collect Atleast 100 Stars To Unlock", head1);
		
		GUI.Label (heading, "GOLDEN LEVELS", head);
			
		if(PlayerPrefs.GetInt("Starss")>=100)
		{
			if(gold1 == false)
			{
				if(PlayerPrefs.GetInt("gold1")!= 1)
				{
					// Setting the flag lets the play button below appear in this same pass.
					if(GUI.Button(label1, "Gold 1", LABELe1)){
						gold1 = true;
						PlayerPrefs.SetInt("gold1", 1);
					}
				}
			}

			if(gold2 == false)
			{
				if(PlayerPrefs.GetInt("gold2")!= 1)
				{
					if(GUI.Button(label, "Gold 2", LABELe)){
						gold2 = true;
						PlayerPrefs.SetInt("gold2", 1);
					}
				}
			}
	
		}
		else{
			// Below 100 stars, locked levels are drawn as plain labels that cannot be pressed.
			if(PlayerPrefs.GetInt("gold2")!= 1)
		{
				GUI.Label (label, "Gold 2", LABELe);
		}
			if(PlayerPrefs.GetInt("gold1")!= 1)
		{
				GUI.Label (label1, "Gold 1", LABELe1);
		}
		}

		if(GUI.Button(main1, "BACK", main))
		{
			Application.LoadLevel(TheStack.levelno);
		}
		
		if(gold1 || PlayerPrefs.GetInt("gold1") == 1)
		{
			if(GUI.Button(backrect, "Gold 1",backstyle)){
				Application.LoadLevel(9);
				// LoadLevel returns normally, so the star count is still reset; unlocks stay
				// saved, so replaying an unlocked level needs no stars.
				PlayerPrefs.SetInt("Starss", 0);
			}

		}
		
		if(gold2 || PlayerPrefs.GetInt("gold2") == 1)
		{
			if(GUI.Button(back1rect, "Gold 2",back1style)){
				Application.LoadLevel(8);
				PlayerPrefs.SetInt("Starss", 0);
			}

		}
	}
}
