using UnityEngine;


	public class FadeLight : MonoBehaviour
	{
		public Light lightToDim;			// A public variable to set which light to dim.
	
		private float mEndTime;			// The time when the light will be fully dimmed.
		private float mStartTime;		// The time when the light will start to dim.
		
		public float maxTime = 30f;

		void Awake ()
		{		// Awake is called when the script is first loaded.
	
			// Set once on load, so the fade times from when this object loads.
			mStartTime = Time.time;								// Set start time to now.
			mEndTime = mStartTime + maxTime;						// Set end time to maxTime seconds from the start time.
		}
		
		
		void Update()
		{		// Update is called once per frame
	
			// If there is a light to dim...
			if (lightToDim)
				lightToDim.intensity = Mathf.InverseLerp (mEndTime, mStartTime, Time.time) * 4;		// dim it gradually.
		}
	}
