/*
 * Checks each scene script through the Scenes loaders. Every test clears the captured console,
 * runs one frame with or without a tap, and compares the printed labels, buttons, ads, scene loads
 * and URLs with the expected text. Screen taps go back through GUI.matrix into design space, so
 * the tap coordinates depend on each scene's screen size. PlayerPrefs and TheStack are static and
 * carry over between tests, so each test sets the keys and fields it relies on.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;
using static Scenes;

// Engine state is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameTests {

	/// <summary>
	/// Expected line when a button opens the store page; the Rate and More buttons both print it.
	/// </summary>
	const string Store = "Open URL https://play.google.com/store/apps/developer?id=QuavaLor&hl=en\n";
	/// <summary>
	/// Golden frames print these two labels first, at 99 stars and at 100 alike.
	/// </summary>
	const string Headings = "Label: Collect Atleast 100 Stars To Unlock\nLabel: GOLDEN LEVELS\n";

	readonly StringWriter output = new StringWriter();

	/// <summary>
	/// xUnit builds a new instance per test, so each test gets its own output buffer. gold1 and
	/// gold2 are reset because an unlock left by one test would turn the next test's Gold labels
	/// into buttons.
	/// </summary>
	public GameTests () {
		Console.SetOut(output);
		PlayerPrefs.SetInt("gold1", 0);
		PlayerPrefs.SetInt("gold2", 0);
	}

	// Runs one frame, with a tap at a screen pixel when x is given, and returns what it printed.
	string Step (Component script, float x = -1, float y = 0, float dt = 0) {
		// Clearing first keeps only this frame's lines; dt defaults to 0, so time stands still
		// unless a test passes one.
		output.GetStringBuilder().Clear();
		Frame(script, dt, x, y);
		return output.ToString();
	}

	[Fact]
	public void MainMenuButtonsAreHitThroughTheScreenScale () {
		MainMenu menu = Menu();
		// The 2560x1600 screen is twice the design size, so the tap at 1280,680 maps back to
		// 640,340, inside playerrect (540 to 740, 300 to 380).
		Assert.Equal("Load scene 11\n", Step(menu, 1280, 680));
		Assert.Equal(Store, Step(menu, 1280, 920));
		Assert.Equal("Quit\n", Step(menu, 1280, 1160));
		// Play's design position, tapped unscaled, hits no button.
		Assert.Equal("", Step(menu, 640, 340));
	}

	[Fact]
	public void StartScreenShowsAdsBestScoreAndLoadsALevel () {
		PlayerPrefs.SetInt("score", 42);
		Play play = StartScreen();
		// Start shows the banner and then the interstitial before any frame runs.
		Assert.EndsWith("Ad: banner\nAd: interstitial\n", output.ToString());
		const string label = "Label: Best Score 42\n";
		Assert.Equal(label, Step(play));
		// The level is picked at random, so only the range 1 to 7 is checked; 800,900 halves to
		// 400,450, inside playerrect.
		Assert.Matches("^" + label + "Load scene [1-7]\n$", Step(play, 800, 900));
		Assert.Equal(label + "Load scene 11\n", Step(play, 800, 1200));
		Assert.Equal(label + Store, Step(play, 800, 1500));
		Assert.Equal(label + Store, Step(play, 800, 1800));
		Assert.Equal(label + "Quit\n", Step(play, 800, 2100));
	}

	[Fact]
	public void GoldenLevelsUnlockAtHundredStarsAndStayUnlocked () {
		PlayerPrefs.SetInt("Starss", 100);
		golden gold = Golden();
		Assert.EndsWith("Ad: interstitial\n", output.ToString());
		Step(gold, 112, 225);
		Assert.Equal(1, PlayerPrefs.GetInt("gold1"));
		// The unlock button is gone; the unlocked Gold 1 loads scene 9 and spends the stars.
		Assert.Equal(Headings + "Button: Gold 2\nButton: BACK\nButton: Gold 1\nLoad scene 9\n", Step(gold, 112, 325));
		Assert.Equal(0, PlayerPrefs.GetInt("Starss"));
		// A fresh golden object runs Start again. Its BACK loads the scene in levelno, printed
		// before Gold 1 because the load happens while OnGUI is still drawing.
		gold = Golden();
		TheStack.levelno = 5;
		Assert.Equal(Headings + "Label: Gold 2\nButton: BACK\nLoad scene 5\nButton: Gold 1\n", Step(gold, 200, 575));
	}

	[Fact]
	public void GoldenLevelsBelowHundredStarsAreLabelsThatDoNothing () {
		PlayerPrefs.SetInt("Starss", 99);
		golden gold = Golden();
		// Below 100 stars both Gold entries print as labels, so the tap hits no button and gold1
		// stays 0.
		Assert.Equal(Headings + "Label: Gold 2\nLabel: Gold 1\nButton: BACK\n", Step(gold, 112, 225));
		Assert.Equal(0, PlayerPrefs.GetInt("gold1"));
	}

	[Fact]
	public void RestartWaitsForOnreplyThenLoadsEachLevelFromOneToSeven () {
		Restart restart = GameOver();
		TheStack.Onreply = false;
		// Before Onreply nothing is drawn, so even a tap prints nothing.
		Assert.Equal("", Step(restart, 600, 900));
		TheStack.Onreply = true;
		Assert.Equal("Box: Tap to Restart\n", Step(restart));
		var seen = new SortedSet<string>();
		// Taps at 0,0 lie outside quitrect yet still load a level. 500 draws make missing any of
		// the seven levels all but impossible. The sorted set drops repeats and orders the
		// single-digit lines as numbers would, so it matches Range(1,7).
		for (int i = 0; i < 500; i++)
			seen.Add(Step(restart, 0, 0));
		Assert.Equal(Enumerable.Range(1, 7).Select(n => "Load scene " + n + "\nBox: Tap to Restart\n"), seen);
	}

	[Fact]
	public void FadeLightFallsEvenlyFromFourToZeroAtMaxTime () {
		FadeLight fade = Fade();
		Step(fade);
		// The dt 0 frame leaves the full intensity of 4; each 2 s frame takes off 2, reaching 0 at
		// maxTime 4 and staying there.
		Assert.Equal(4, fade.lightToDim.intensity);
		foreach (float intensity in new[] { 2f, 0f, 0f }) {
			Step(fade, dt: 2);
			Assert.Equal(intensity, fade.lightToDim.intensity);
		}
		// With no light to dim, a frame does nothing.
		Step(Load<FadeLight>("FadeLight", 800, 1280));
	}

	[Fact]
	public void RotateObjectTurnsAboutYAtSevenDegreesASecondWhileRotateIsSet () {
		RotateObject rotate = Load<RotateObject>("RotateObject", 800, 1280);
		rotate.gameObject.SendMessage("Start");
		Step(rotate, dt: 1);
		Assert.Equal(7, rotate.transform.eulerAngles.y);
		rotate.rotate = false;
		Step(rotate, dt: 1);
		Assert.Equal(7, rotate.transform.eulerAngles.y);
	}

	[Fact]
	public void TranslateObjectSwingsXBetweenMinusSevenAndSeven () {
		TranslateObject translate = Load<TranslateObject>("TranslateObject", 800, 1280);
		Step(translate);
		// At time 0, x sits at -7; each 3.5 s quarter of a 14 s cycle moves it 7 along, to 7 and
		// back.
		Assert.Equal(-7, translate.transform.position.x);
		foreach (float x in new[] { 0f, 7f, 0f, -7f }) {
			Step(translate, dt: 3.5f);
			Assert.Equal(x, translate.transform.position.x);
		}
	}

	[Fact]
	public void RemoveRubbleDestroysWhateverCollidesWithIt () {
		RemoveRubble remover = Load<RemoveRubble>("RemoveRubble", 800, 1280);
		GameObject rubble = new GameObject();
		remover.gameObject.SendMessage("OnCollisionEnter", new Collision { gameObject = rubble });
		// Destroy marks the rubble, so its bool conversion turns false, while the remover is still
		// alive.
		Assert.False(rubble);
		Assert.True(remover.gameObject);
	}
}
