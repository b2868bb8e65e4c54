// Example host: runs every job of src/ through Scenes and prints what a player would see.
using System;
using UnityEngine;
using static Scenes;

// Taps at twice each button's design centre: Play, More, Quit.
MainMenu menu = Menu();
foreach (int y in new[] { 680, 920, 1160 })
	Frame(menu, 0.02f, 1280, y);

// Play, Gold, Rate, More, Quit.
PlayerPrefs.SetInt("score", 42);
// Setting score before StartScreen makes the start screen print Best Score 42.
Play play = StartScreen();
foreach (int y in new[] { 900, 1200, 1500, 1800, 2100 })
	Frame(play, 0.02f, 800, y);

golden gold = Golden();
// With 40 stars the tap on Gold 1 leaves gold1 at 0; with 120 it unlocks, and gold1 becomes 1.
foreach (int stars in new[] { 40, 120 }) {
	PlayerPrefs.SetInt("Starss", stars);
	Console.WriteLine("Tap on Gold 1 with " + stars + " stars");
	Frame(gold, 0.02f, 112, 225);
	Console.WriteLine("gold1 = " + PlayerPrefs.GetInt("gold1"));
}
Console.WriteLine("Tap on the unlocked Gold 1");
// Tapping the unlocked Gold 1 loads scene 9 and spends the stars, which the next line prints.
Frame(gold, 0.02f, 112, 325);
Console.WriteLine("Starss = " + PlayerPrefs.GetInt("Starss") + "; Gold 2 with 100 stars");
PlayerPrefs.SetInt("Starss", 100);
Frame(gold, 0.02f, 287, 225);
Frame(gold, 0.02f, 287, 325);
// A fresh golden object runs Start again, and its BACK then loads the scene in TheStack.levelno.
gold = Golden();
TheStack.levelno = 5;
Console.WriteLine("Tap on BACK with TheStack.levelno 5");
Frame(gold, 0.02f, 200, 575);

// Until Onreply is set, the restart screen ignores taps; after it, a tap loads a random level from
// 1 to 7.
Restart restart = GameOver();
Console.WriteLine("Tap before game over");
Frame(restart, 0.02f, 600, 900);
TheStack.Onreply = true;
Console.WriteLine("Tap after game over");
Frame(restart, 0.02f, 600, 900);

FadeLight fade = Fade();
for (int t = 0; t <= 5; t++) {
	// The dt 0 first frame shows the full intensity of 4; each later 1 s frame lowers it evenly
	// toward 0 at maxTime 4.
	Frame(fade, t == 0 ? 0 : 1);
	Console.WriteLine("t = " + t + ": light intensity " + fade.lightToDim.intensity);
}

RotateObject rotate = Load<RotateObject>("RotateObject", 800, 1280);
// Load sends no Start, so it is sent here before the first frame.
rotate.gameObject.SendMessage("Start");
for (int t = 1; t <= 3; t++) {
	Frame(rotate, 1);
	Console.WriteLine("t = " + t + ": angle about y " + rotate.transform.eulerAngles.y);
}

TranslateObject translate = Load<TranslateObject>("TranslateObject", 800, 1280);
// x swings between -7 and 7 over 14 s, so these steps print -7, 0, 7, 0, -7.
for (float t = 0; t <= 14; t += 3.5f) {
	Frame(translate, t == 0 ? 0 : 3.5f);
	Console.WriteLine("t = " + t + ": x " + translate.transform.position.x);
}

RemoveRubble remover = Load<RemoveRubble>("RemoveRubble", 800, 1280);
GameObject rubble = new GameObject();
// SendMessage passes the Collision as the method's one argument.
remover.gameObject.SendMessage("OnCollisionEnter", new Collision { gameObject = rubble });
Console.WriteLine("After a collision, the rubble exists: " + (bool)rubble);
