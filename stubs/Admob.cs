// Stand-in for the AdMob plug-in's components: prints the ad that would show, with no network.
using System;
using UnityEngine;

public class AdmobVNTIS : MonoBehaviour {

	public void showBanner () {
		Console.WriteLine("Ad: banner");
	}
}

public class AdmobVNTIS_Interstitial : MonoBehaviour {

	public void showInterstitial () {
		Console.WriteLine("Ad: interstitial");
	}
}
