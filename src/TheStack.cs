using UnityEngine;

public class TheStack : MonoBehaviour {

	// Set by the rest of the game, which is not in these files.
	public static bool Onreply;
	public static int levelno;
}
