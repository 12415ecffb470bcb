/*
 * These tests drive the game through Host.Run exactly as typed commands would, and assert on the
 * change lines it returns. Host reports only what differs since its last report, so each assertion
 * must sit on the command during which the change happens. xUnit makes a new class instance per
 * test, so the host field builds a fresh scene each time. WaitFor polls one frame at a time, and
 * Scene.rightOptions and Scene.screenWidth supply the expected answers and camera positions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

// The engine's state is static: one test at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// Each test builds the scene through the example's Host and plays it with the typed commands.
/// </summary>
public class GameTests {

	/// <summary>
	/// Constructing a Host calls Engine.Reset first, so reassigning this field in the middle of a
	/// test starts the game over from the splash.
	/// </summary>
	Host host = new Host ();

	List<string> Run (params string[] commands) {
		List<string> lines = new List<string> ();
		foreach (string command in commands) {
			lines.AddRange (host.Run (command));
		}
		return lines;
	}

	/// <summary>
	/// Frames until the line is printed.
	/// </summary>
	List<string> WaitFor (string line) {
		// It gives up after 500 frames, which is ten seconds of game time, and returns every line
		// seen on the way so that callers can assert on them too.
		List<string> lines = new List<string> ();
		for (int i = 0; i < 500 && !lines.Contains (line); i++) {
			lines.AddRange (host.Run ("wait 0.02"));
		}
		Assert.Contains (line, lines);
		return lines;
	}

	/// <summary>
	/// A whole-number float prints without decimals, so appending .00 matches Host's two-place
	/// format. For example, screen 7 gives MainCamera position 140.00, 0.00, -10.00.
	/// </summary>
	static string Camera (int screen) {
		return "MainCamera position " + screen * Scene.screenWidth + ".00, 0.00, -10.00";
	}

	/// <summary>
	/// This goes past the splash, through the play menu to loading, then waits until the camera
	/// reaches screen 7.
	/// </summary>
	List<string> ToPlay () {
		return Run ("wait 3.1", "click BtnPlay", "click PM_Play").Concat (WaitFor (Camera (7))).ToList ();
	}

	/// <summary>
	/// Answers question k (from 1) and continues; returns what the continue printed.
	/// </summary>
	List<string> Answer (int k, bool right) {
		// The wrong pick is A, or B when A is right, so it names an existing option for every
		// question.
		char option = Scene.rightOptions [k - 1];
		WaitFor ("Question" + k + " shown");
		// A wrong pick shows the answer after the two seconds of the bacteria.
		Assert.Contains ("Answer" + k + " shown", Run ("click Q" + k + "_" + (right ? option : option == 'A' ? 'B' : 'A'), "wait 2.1"));
		return Run ("click BtnContinue");
	}

	[Fact]
	public void StartUpSetsTheWindowAndLeavesTheSplashForTheMenuAfterItsTimer () {
		// The window and the menu music change within the splash's first 2.9 seconds, while the
		// camera moves only between 2.9 and 3.1 seconds.
		List<string> splash = Run ("wait 2.9");
		Assert.Contains ("window 854x480 windowed", splash);
		Assert.Contains ("heard Music: MusicMenu", splash);
		Assert.DoesNotContain (splash, l => l.StartsWith ("MainCamera"));
		Assert.Contains (Camera (1), Run ("wait 0.2"));
	}

	/// <summary>
	/// A press alone changes the sprite and plays a sound but does not change the screen. The
	/// screen changes on the release, which also restores the normal sprite.
	/// </summary>
	void Button (string name, int screen) {
		List<string> pressed = Run ("press " + name);
		Assert.Contains (name + " sprite " + name + "_Pressed", pressed);
		Assert.Contains ("heard SFX: Button", pressed);
		Assert.DoesNotContain (pressed, l => l.StartsWith ("MainCamera"));
		List<string> released = Run ("release");
		Assert.Contains (Camera (screen), released);
		Assert.Contains (name + " sprite " + name, released);
		Assert.Contains ("heard SFX: ButtonClick", released);
	}

	[Fact]
	public void EachScreenButtonOpensItsScreenOnTheRelease () {
		Run ("wait 3.1");
		Button ("BtnStudyRoom", 2);
		Button ("SR_Menu", 1);
		Button ("BtnGarage", 3);
		Button ("G_Menu", 1);
		Run ("click BtnStudyRoom");
		Button ("SR_Next", 10);
		// Hovering arms it: a release with no press on it goes on.
		Run ("hover SR2_Play");
		Assert.Contains (Camera (4), Run ("release"));
		Button ("PM_StudyRoom", 10);
		Run ("click SR2_Play");
		Button ("PM_Hint", 5);
		Button ("Hint_Play", 6);

		host = new Host ();
		Run ("wait 3.1");
		Button ("BtnPlay", 4);
		Button ("PM_Play", 6);
	}

	[Fact]
	public void APressThatLeavesTheButtonBeforeTheReleaseChangesNoScreen () {
		// After leave, the engine's pointer is null, so the release frame sends no pointer message
		// to any object.
		Run ("wait 3.1", "press BtnPlay", "leave");
		Assert.DoesNotContain (Run ("release", "wait 0.5"), l => l.StartsWith ("MainCamera"));
	}

	[Fact]
	public void MenuButtonsSlideInOnTheMenuAndOutElsewhere () {
		Assert.Contains ("BtnPlay position 20.00, 1.00, 0.00", Run ("wait 3.1", "wait 1"));
		Assert.Contains ("BtnPlay position 20.00, -8.00, 0.00", Run ("click BtnGarage", "wait 1"));
	}

	[Fact]
	public void HoverSpriteShowsWhileThePointerIsOnTheButton () {
		Run ("wait 3.1");
		Assert.Contains ("BtnClose sprite BtnClose_Hover", Run ("hover BtnClose"));
		Assert.Contains ("BtnClose sprite BtnClose", Run ("leave"));
	}

	[Fact]
	public void QuitDialogStopsTimeAndItsButtonsCloseOrQuit () {
		Run ("wait 3.1");
		Run ("press BtnExit", "leave", "release");
		Assert.False (host.quit);

		List<string> opened = Run ("click BtnClose");
		Assert.Contains ("CloseDialog shown", opened);
		Assert.Contains ("time scale 0.00", opened);
		// With the time scale at 0, every deltaTime is 0, and the test expects a whole second to
		// change nothing.
		Assert.Empty (Run ("wait 1"));
		// The dialog covers the menu: a click behind it would leave time stopped on another screen.
		Assert.Equal (new[] { "refused: BtnPlay is behind CloseDialog" }, Run ("click BtnPlay"));
		List<string> closed = Run ("click BtnTidak");
		Assert.Contains ("CloseDialog hidden", closed);
		Assert.Contains ("time scale 1.00", closed);
		Assert.Contains (Run ("wait 1"), l => l.StartsWith ("BtnPlay position"));

		Run ("click BtnClose");
		Assert.Contains ("game quit", Run ("click BtnYa"));

		// On a fresh scene, clicking BtnExit quits without the dialog. Pressed and then left
		// before release, it did not quit.
		host = new Host ();
		Run ("wait 3.1");
		Assert.Contains ("game quit", Run ("click BtnExit"));
	}

	[Fact]
	public void GarageArrowsCycleThroughTheFourLocomotives () {
		Assert.Contains ("G_Head1 shown", Run ("wait 3.1", "click BtnGarage"));
		// The right arrow steps 2, 3, 4 and wraps to 1, and the left arrow then wraps from 1 back
		// to 4.
		foreach (int n in new[] { 2, 3, 4, 1 }) {
			List<string> lines = Run ("click G_Right");
			Assert.Contains ("G_Text" + n + " shown", lines);
			Assert.Contains ("G_Head" + n + " shown", lines);
		}
		List<string> left = Run ("click G_Left");
		Assert.Contains ("G_Text4 shown", left);
		Assert.Contains ("G_Head1 hidden", left);
	}

	[Fact]
	public void LoadingTrainDrivesAcrossThenThePlayScreenOpens () {
		Run ("wait 3.1", "click BtnPlay", "click PM_Play");
		// Debug.Log writes to standard error, so it is swapped for a StringWriter here and
		// restored in finally, even when the assertion fails.
		TextWriter log = Console.Error;
		StringWriter written = new StringWriter ();
		Console.SetError (written);
		// 52 frames × 0.02 s × 8 = 8.32 past 112, which gives 120.32.
		try {
			// Two frames of the click, then a second, at 8 units a second from 112.
			Assert.Equal (new[] { "LoadingTrain position 120.32, -2.00, 0.00" }, Run ("wait 1"));
		} finally {
			Console.SetError (log);
		}
		// The test expects one logged 8 per frame of that second: 1 / 0.02 = 50 lines.
		Assert.Equal (Enumerable.Repeat ("8", 50), written.ToString ().Split (Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
		List<string> arrived = Run ("wait 1");
		Assert.Contains (Camera (7), arrived);
		Assert.Contains ("heard Music: MusicPlay", arrived);
	}

	[Fact]
	public void RightAnswerShowsTheHappyHeadAndContinueScoresAPoint () {
		ToPlay ();
		// The coin's first scale change comes between 0.9 and 1.1 seconds, after its one-second
		// setup time.
		Assert.DoesNotContain (Run ("wait 0.9"), l => l.StartsWith ("Coin scale"));
		Assert.Contains (Run ("wait 0.2"), l => l.StartsWith ("Coin scale"));
		List<string> question = WaitFor ("Question1 shown");
		Assert.Contains ("Number1 shown", question);

		List<string> answered = Run ("click Q1_D");
		Assert.Contains ("Answer1 shown", answered);
		Assert.Contains ("HeadTrue shown", answered);

		List<string> next = Run ("click BtnContinue");
		Assert.Contains ("ScoreTop sprite Score1", next);
		Assert.Contains ("ScoreDown sprite Score1", next);
		Assert.Contains ("heard ScoreTop: Score", next);
		Assert.Contains ("heard ScoreDown: Score", next);
		Assert.Contains ("Coin scale 0.01, 0.01, 0.00", next);
		WaitFor ("Question2 shown");
	}

	[Fact]
	public void WrongAnswersShowTheBacteriaPullTheTrainBackAndSlowTheBackground () {
		ToPlay ();
		// Questions 1 to 5 hold every place of the right option: D, D, E, A and C.
		string[] speeds = { "0.95", "0.90", "0.85", "0.80", "0.75" };
		string[] trains = { "143.50", "143.00", "142.50", "142.00", "141.50" };
		for (int k = 1; k <= 5; k++) {
			char option = Scene.rightOptions [k - 1];
			WaitFor ("Question" + k + " shown");
			List<string> hit = Run ("click Q" + k + "_" + (option == 'A' ? 'B' : 'A'));
			Assert.Contains ("Bacteri shown", hit);
			Assert.Contains ("CrackedGlass shown", hit);
			Assert.Contains ("heard SFX2: Bacteri", hit);
			Assert.Contains ("BG_Play animator speed " + speeds [k - 1], hit);
			Assert.Contains ("TrainHandle position " + trains [k - 1] + ", -3.00, 0.00", hit);

			Assert.DoesNotContain ("Bacteri hidden", Run ("wait 1.9"));
			List<string> answer = Run ("wait 0.2");
			Assert.Contains ("Bacteri hidden", answer);
			Assert.Contains ("Answer" + k + " shown", answer);
			Assert.Contains ("HeadFalse shown", answer);

			// After a wrong answer, continuing leaves both score sprites as they were.
			Assert.DoesNotContain (Run ("click BtnContinue"), l => l.StartsWith ("ScoreTop sprite"));
		}
	}

	[Fact]
	public void TheLastAnswerOpensGameOverWithTheStarsOfTheCoins () {
		List<string> start = ToPlay ();
		Assert.Contains ("GO_Star1 sprite StarOff", start);
		Assert.Contains ("GO_Coins sprite Coins0", start);
		List<string> next = null;
		for (int k = 1; k <= 15; k++) {
			next = Answer (k, true);
			Assert.Contains ("GO_Coins sprite Coins" + k, next);
			// Each star turns on once, at the first, sixth and eleventh coin, and no other star
			// line changes.
			string star = k == 1 ? "GO_Star1" : k == 6 ? "GO_Star2" : k == 11 ? "GO_Star3" : null;
			Assert.Equal (star == null ? new string[0] : new[] { star + " sprite StarOn" }, next.Where (l => l.StartsWith ("GO_Star")));
			Assert.DoesNotContain (next, l => l.StartsWith ("BG_Play animator speed"));
		}
		Assert.Contains (Camera (8), next);
		Assert.Contains ("heard Music: MusicGameOver", next);
		Assert.Contains ("heard SFX2: GameOver", next);
		// The game-over sound plays once, not on every frame after.
		Assert.DoesNotContain ("heard SFX2: GameOver", Run ("wait 1"));
	}

	[Fact]
	public void GameOverButtonsClearTheScoresAndPlayAgainOrGoToTheMenu () {
		ToPlay ();
		for (int k = 1; k <= 15; k++) {
			// Odd-numbered questions are answered wrong and even-numbered ones right, so penalties
			// build up before the round is reset.
			Answer (k, k % 2 == 0);
		}
		List<string> again = Run ("click GO_PlayAgain");
		Assert.Contains (Camera (7), again);
		Assert.Contains ("ScoreTop sprite Score0", again);
		Assert.Contains ("ScoreDown sprite Score0", again);
		// Play again puts the train back at 146, and the next wrong answer lands it at 143.50 with
		// a speed of 0.95, so the penalties start over.
		Assert.Contains ("TrainHandle position 146.00, -3.00, 0.00", WaitFor ("Question1 shown"));
		List<string> hit = Run ("click Q1_A");
		Assert.Contains ("BG_Play animator speed 0.95", hit);
		Assert.Contains ("TrainHandle position 143.50, -3.00, 0.00", hit);

		Run ("wait 2.1", "click BtnContinue");
		for (int k = 2; k <= 15; k++) {
			Answer (k, true);
		}
		List<string> menu = Run ("click GO_MenuUtama");
		Assert.Contains (Camera (1), menu);
		Assert.Contains ("ScoreTop sprite Score0", menu);
		Assert.Contains ("ScoreDown sprite Score0", menu);
	}

	[Fact]
	public void CommandsOnUnknownOrUnseenObjectsAreRefusedAndRunNoFrame () {
		Assert.Equal (new[] { "refused: no object is named Nothing" }, Run ("click Nothing"));
		// Before the splash ends, the camera is at x 0 and BtnPlay is at x 20, beyond the
		// half-screen of 10, so the command is refused.
		Assert.Equal (new[] { "refused: BtnPlay does not show on screen" }, Run ("press BtnPlay"));
		Run ("wait 3.1");
		Assert.Equal (new[] { "refused: BtnYa does not show on screen" }, Run ("hover BtnYa"));
		// wait 0 rounds to zero frames, so nothing changes and no line comes back.
		Assert.Empty (Run ("wait 0"));
	}
}
