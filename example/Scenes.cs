// The scenes as the engine loads them, on screens of other sizes than the design.
using System;
using UnityEngine;

public static class Scenes {

	// Loads a scene: one GameObject with the script, on a screen of the given size.
	public static T Load<T> (string scene, int width, int height) where T : MonoBehaviour, new() {
		Console.WriteLine("== " + scene);
		Screen.width = width;
		Screen.height = height;
		Time.time = 0;
		return new GameObject().AddComponent<T>();
	}

	static GameObject Ad<T> () where T : MonoBehaviour, new() {
		GameObject ad = new GameObject();
		ad.AddComponent<T>();
		return ad;
	}

	public static MainMenu Menu () {
		MainMenu menu = Load<MainMenu>("Main menu", 2560, 1600);
		menu.playerrect = new Rect(540, 300, 200, 80);
		menu.morerect = new Rect(540, 420, 200, 80);
		menu.quitrect = new Rect(540, 540, 200, 80);
		menu.gameObject.SendMessage("Start");
		return menu;
	}

	public static Play StartScreen () {
		Play play = Load<Play>("Start screen", 1600, 2560);
		play.banner = Ad<AdmobVNTIS>();
		play.interstitial = Ad<AdmobVNTIS_Interstitial>();
		play.playerrect = new Rect(300, 400, 200, 100);
		play.goldrect = new Rect(300, 550, 200, 100);
		play.raterect = new Rect(300, 700, 200, 100);
		play.morerect = new Rect(300, 850, 200, 100);
		play.quitrect = new Rect(300, 1000, 200, 100);
		play.gameObject.SendMessage("Start");
		return play;
	}

	public static golden Golden () {
		golden gold = Load<golden>("Golden levels", 400, 640);
		gold.interstitial = Ad<AdmobVNTIS_Interstitial>();
		gold.label1 = new Rect(100, 400, 250, 100);
		gold.label = new Rect(450, 400, 250, 100);
		gold.backrect = new Rect(100, 600, 250, 100);
		gold.back1rect = new Rect(450, 600, 250, 100);
		gold.main1 = new Rect(300, 1100, 200, 100);
		gold.gameObject.SendMessage("Start");
		return gold;
	}

	public static Restart GameOver () {
		Restart restart = Load<Restart>("Restart", 1200, 1920);
		restart.quitrect = new Rect(200, 500, 400, 200);
		return restart;
	}

	public static FadeLight Fade () {
		FadeLight fade = Load<FadeLight>("FadeLight", 800, 1280);
		fade.lightToDim = new GameObject().AddComponent<Light>();
		fade.maxTime = 4;
		fade.gameObject.SendMessage("Awake");
		return fade;
	}

	// One frame: time moves on by dt, then Update and OnGUI, with a tap at a screen pixel when x is given.
	public static void Frame (Component script, float dt, float x = -1, float y = 0) {
		Time.time += dt;
		Time.deltaTime = dt;
		Input.tap = x < 0 ? null : new Vector3(x, y, 0);
		script.gameObject.SendMessage("Update");
		script.gameObject.SendMessage("OnGUI");
		Input.tap = null;
	}
}
