using UnityEngine;

public class Restart : MonoBehaviour {

	public GUIStyle quit;
	public Rect quitrect;
	
	public float width = 800f;// design width
	public float height = 1280f; // design height

	void Start () {
	}
	
	void OnGUI () {
		
		float rx = Screen.width / width;
		float ry = Screen.height / height;
		GUI.matrix = Matrix4x4.TRS (Vector3.zero, Quaternion.identity, new Vector3 (rx, ry, 1));
		
		if(TheStack.Onreply){

			GUI.Box(quitrect, "Tap to Restart", quit);

		}
	}


void Update()
	{
		// Any click or tap restarts, but only while TheStack.Onreply is set.
		if(TheStack.Onreply)
		{
			if(Input.GetMouseButtonDown(0))
			{
				// The upper bound is excluded, so this loads a level from 1 to 7, as Play does.
				Application.LoadLevel(Random.Range(1,8));
			}
		}
	}
}
