/*
 * Builds the whole scene in one pass: each Make call creates a GameObject, which registers itself
 * in Engine.objects, places it by screen index and optional parent, and the scripts added to it
 * are wired by setting their public fields. The engine runs Start and Update in the order the
 * components were added, so the window, camera and audio scripts come last. The static sfx object
 * is created before the first Button call, because Button hands it to any audioSFX field a button
 * script has.
 */
using UnityEngine;

/// <summary>
/// The host's part: the game's one scene, built in code as the editor would hold it, with every
/// object that the scripts find or are handed. Screen i stands at x = 20 × i. Art and sound are
/// blank placeholders that have only a name.
/// </summary>
public static class Scene {

	/// <summary>
	/// This is also the host's visible width. OnScreen accepts an x within 10 of the camera, so
	/// with the camera at 0, BtnPlay at x 20 is refused.
	/// </summary>
	public const float screenWidth = 20;

	/// <summary>
	/// The right option of each question, in the order P_Choose checks them.
	/// </summary>
	public const string rightOptions = "DDEACDDDAAACEDA";

	/// <summary>
	/// It is static so that Button can reach it. Every Build replaces it, as each new Host rebuilds
	/// the scene after Engine.Reset.
	/// </summary>
	static GameObject sfx;

	public static void Build () {
		Make ("MainCamera", 0, 0).transform.position = new Vector3 (0, 0, -10);

		GameObject scriptMenu = Make ("SCRIPT_Menu", 0, 0);
		GameObject music = Make ("Music", 0, 0);
		sfx = Make ("SFX", 0, 0);
		GameObject sfx2 = Make ("SFX2", 0, 0);

		//0 Splash
		Make ("Splash", 0, 0).AddComponent<TimerSplashScreen> ().setupTimer = 3;

		//1 Main menu: the buttons slide up from y -8
		Slide (Button<ButtonClickMenuPlay> ("BtnPlay", 1, -8), 1);
		// All the buttons start at y −8, and their end heights step down by 1.5 each, from 1 to
		// −3.5.
		Slide (Button<ButtonClickStudyRoom> ("BtnStudyRoom", 1, -8), -0.5f);
		Slide (Button<ButtonClickMenuGarage> ("BtnGarage", 1, -8), -2);
		Slide (Button<ButtonExit> ("BtnExit", 1, -8), -3.5f);

		// While the dialog shows, the host lets the pointer reach only the dialog and its direct
		// children. BtnClose is not a child, so it can be pointed at on the plain menu, and
		// clicking it shows the dialog.
		GameObject closeDialog = Make ("CloseDialog", 1, 0);
		closeDialog.SetActive (false);
		BtnClose close = Button<BtnClose> ("BtnClose", 1, 4);
		close.ObjClose = closeDialog;
		close.gameObject.AddComponent<ChangeSpriteButton> ().changeButton = Sprites ("BtnClose", "BtnClose_Hover");
		// These are made without Button, so they have no sprite renderer or button sound. They sit
		// under the hidden dialog, so they stay hidden too, and the host refuses them as not on
		// screen.
		Make ("BtnYa", 1, -1, closeDialog).AddComponent<BtnCloseYa> ();
		Make ("BtnTidak", 1, 1, closeDialog).AddComponent<BtnCloseTidak> ().ObjClose = closeDialog;

		//2 and 10 Study room
		Button<BUttonClickSRMenu> ("SR_Menu", 2, -4);
		Button<ButtonClickSRMenuLanjutkan> ("SR_Next", 2, -4);
		Button<BUttonClickSRMenu> ("SR2_Menu", 10, -4);
		Button<ButtonClickSRPlay> ("SR2_Play", 10, -4);

		//3 Garage
		G_MenuLokomotif GML = Make ("BG_Garage", 3, 0).AddComponent<G_MenuLokomotif> ();
		GML.textLokomotif = new GameObject[4];
		GML.headLokomotif = new GameObject[4];
		for (int i = 0; i < 4; i++) {
			GML.textLokomotif [i] = Hidden (Make ("G_Text" + (i + 1), 3, 2));
			GML.headLokomotif [i] = Hidden (Make ("G_Head" + (i + 1), 3, 0));
		}
		Button<ButtonClickGMainMenu> ("G_Menu", 3, -4);
		G_ChooseLokomotif right = Button<G_ChooseLokomotif> ("G_Right", 3, 0);
		right.boolRight = true;
		right.changeButtonRight = Sprites ("G_Right", "G_Right_Pressed");
		Button<G_ChooseLokomotif> ("G_Left", 3, 0).changeButtonLeft = Sprites ("G_Left", "G_Left_Pressed");

		//4 Play menu, 5 Hint
		Button<ButtonClickHint1> ("PM_Hint", 4, 0);
		Button<ButtonClickHint3> ("PM_Play", 4, -2);
		Button<BUttonClickSRMenu1> ("PM_StudyRoom", 4, -4);
		Button<ButtonClickHint2> ("Hint_Play", 5, -4);

		//6 Loading
		GameObject loading = Make ("Loading", 6, 0);
		Loading_MovementTrain LMT = loading.AddComponent<Loading_MovementTrain> ();
		LMT.speedAnimTrain = 8;
		// The range is 112 to 128 around screen 6's centre of 120. The tests trace the train from
		// 112 at 8 a second, reaching 120.32 after 52 frames: 112 + 52 × 0.02 × 8.
		LMT.xMinTrain = 6 * screenWidth - 8;
		LMT.xMaxTrain = 6 * screenWidth + 8;
		LMT.objTrain = Make ("LoadingTrain", 6, -2);
		loading.AddComponent<_GetVAriable> ().objSCript1 = loading;

		//7 Play, 8 Game over
		BuildPlay (scriptMenu, sfx2);

		//Window and camera, after the scripts that set cameraPost, so that the camera and the music
		//follow a change in the frame it is made
		scriptMenu.AddComponent<SetScreen> ();
		scriptMenu.AddComponent<P_Screen> ();
		CameraPosition CP = scriptMenu.AddComponent<CameraPosition> ();
		// Index i is screen i at x = i × 20, so index 7 is 140, and index 10, the second study
		// room, is 200.
		CP.xCameraPost = new float[11];
		for (int i = 0; i < 11; i++) {
			CP.xCameraPost [i] = i * screenWidth;
		}
		CP.audioMusic = music;
		CP.audioSFX2 = sfx2;

		//Audio last, so that a sound asked for in a frame plays in that frame
		music.AddComponent<AudioSource> ();
		A_Music AM = music.AddComponent<A_Music> ();
		AM.audioMenu = new AudioClip { name = "MusicMenu" };
		AM.audioPlay = new AudioClip { name = "MusicPlay" };
		AM.audioGameOver = new AudioClip { name = "MusicGameOver" };
		AM.boolPlay = true;

		sfx.AddComponent<AudioSource> ();
		A_SFX AS = sfx.AddComponent<A_SFX> ();
		AS.audioButton = new AudioClip { name = "Button" };
		AS.audioButtonClick = new AudioClip { name = "ButtonClick" };

		sfx2.AddComponent<AudioSource> ();
		A_SFX2 AS2 = sfx2.AddComponent<A_SFX2> ();
		AS2.audioBacteri = new AudioClip { name = "Bacteri" };
		AS2.audioGameOver = new AudioClip { name = "GameOver" };
	}

	static void BuildPlay (GameObject scriptMenu, GameObject sfx2) {
		float x = 7 * screenWidth;
		GameObject BGplay = Make ("BG_Play", 7, 0);
		P_MainQuiz PMQ = BGplay.AddComponent<P_MainQuiz> ();
		PMQ.bgPlay = BGplay.AddComponent<Animator> ();
		PMQ.scriptMenu = scriptMenu;
		PMQ.audioSFX2 = sfx2;
		PMQ.trainHandle = Make ("TrainHandle", 7, -3);
		PMQ.posTrainHandle = new Vector3[] { new Vector3 (x, -3, 0), new Vector3 (x + 6, -3, 0) };
		// Each wrong answer pulls the train half a unit further back.
		PMQ.PH = new P_MainQuiz.punishmentHandle[16];
		// Entry i sits at 144 − 0.5 × i, so entry 1 is 143.5 and entry 5 is 141.5, where the tests
		// expect the handle after one and after five wrong answers. The 16 entries cover 0 to 15
		// wrong answers.
		for (int i = 0; i < 16; i++) {
			PMQ.PH [i].xPos = x + 4 - i * 0.5f;
			PMQ.PH [i].yPos = -3;
		}
		// The tests expect the background animator speed to fall by this step for each wrong
		// answer, from 1 to 0.95 to 0.90, and to start over in a new round.
		PMQ.speedBackground = 0.05f;
		PMQ.Bacteri = Hidden (Make ("Bacteri", 7, 1));
		PMQ.crackedGlass = Hidden (Make ("CrackedGlass", 7, 0));
		PMQ.setupTimeBacteri = 2;

		GameObject coin = Make ("Coin", 7, 4);
		P_AnimCoin PA = coin.AddComponent<P_AnimCoin> ();
		PA.scriptMenu = scriptMenu;
		PA.BGplay = BGplay;
		PA.setupTimeCoin = 1;
		PMQ.CoinPlay = coin;

		GameObject scoreTop = Score ("ScoreTop", 4);
		GameObject scoreDown = Score ("ScoreDown", -4);

		//Questions: each option is a P_Choose with one true flag
		PMQ.numberOfQuestions = new GameObject[15];
		PMQ.theQuestion = new GameObject[15];
		PMQ.theAnswer = new GameObject[15];
		PMQ.allQuestions = Hidden (Make ("AllQuestions", 7, 0));
		PMQ.allAnswers = Hidden (Make ("AllAnswers", 7, 0));
		for (int k = 0; k < 15; k++) {
			PMQ.numberOfQuestions [k] = Hidden (Make ("Number" + (k + 1), 7, 3));
			PMQ.theQuestion [k] = Hidden (Make ("Question" + (k + 1), 7, 0, PMQ.allQuestions));
			PMQ.theAnswer [k] = Hidden (Make ("Answer" + (k + 1), 7, 0, PMQ.allAnswers));
			// The counts must agree with rightOptions: k 2, 3 and 12 get options A to E, k 14 gets
			// A to C, and the rest get A to D. For example, k 0 with i 3 names Q1_D.
			int options = k == 2 || k == 3 || k == 12 ? 5 : k == 14 ? 3 : 4;
			for (int i = 0; i < options; i++) {
				string name = "Q" + (k + 1) + "_" + "ABCDE" [i];
				P_Choose option = Make (name, 7, -i, PMQ.theQuestion [k]).AddComponent<P_Choose> ();
				option.gameObject.AddComponent<SpriteRenderer> ();
				option.changeButton = Sprites (name, name + "_Pressed");
				option.chooseQuestion = k;
				// Option i's one true flag is at index i, which is its own letter. chooseQuestion
				// counts from zero.
				option.chooseMultipleChoise = new P_Choose.Question[] { new P_Choose.Question { multipleChoise = new bool[options] } };
				option.chooseMultipleChoise [0].multipleChoise [i] = true;
				option.jawabanUser = new int[1];
				option.BGplay = BGplay;
			}
		}
		PMQ.headTrue = Hidden (Make ("HeadTrue", 7, 2, PMQ.allAnswers));
		PMQ.headFalse = Hidden (Make ("HeadFalse", 7, 2, PMQ.allAnswers));
		// The button is moved under allAnswers after Button makes it, so it shows, and the host
		// accepts it, only while the answers show.
		P_ButtonLanjutPermainan next = Button<P_ButtonLanjutPermainan> ("BtnContinue", 7, -3);
		next.transform.parent = PMQ.allAnswers.transform;
		next.BGplay = BGplay;
		next.ScoreTop = scoreTop;
		next.ScoreDown = scoreDown;
		next.CoinPlay = coin;

		//8 Game over
		GO_MenuUtama menu = Button<GO_MenuUtama> ("GO_MenuUtama", 8, -2);
		menu.btMainMenu = menu.GetComponent<SpriteRenderer> ();
		menu.spriteButton = Sprites ("GO_MenuUtama", "GO_MenuUtama_Pressed");
		menu.scriptMenu = scriptMenu;
		// Both game-over scripts take ScoreTop as coin and ScoreDown as score. The tests expect
		// either button to set both back to Score0.
		menu.coin = scoreTop;
		menu.score = scoreDown;
		menu.BGplay = BGplay;
		GO_PlayAgain again = Make ("GO_PlayAgain", 8, -4).AddComponent<GO_PlayAgain> ();
		again.scriptMenu = scriptMenu;
		again.coin = scoreTop;
		again.score = scoreDown;
		again.BGplay = BGplay;

		RateStars stars = Make ("GO_Stars", 8, 2).AddComponent<RateStars> ();
		stars.star = new SpriteRenderer[3];
		for (int i = 0; i < 3; i++) {
			stars.star [i] = Make ("GO_Star" + (i + 1), 8, 2).AddComponent<SpriteRenderer> ();
		}
		stars.starOnOff = Sprites ("StarOff", "StarOn");
		stars.score = Make ("GO_Coins", 8, 0).AddComponent<SpriteRenderer> ();
		stars.allScore = Numbers ("Coins");
		stars.Coin = scoreTop;
	}

	/// <summary>
	/// x is screen × 20 and z is 0. The parent decides only visibility, not position. The
	/// GameObject constructor registers the object, so the call order is the order in which the
	/// host lists objects and GameObject.Find searches them.
	/// </summary>
	static GameObject Make (string name, int screen, float y, GameObject parent = null) {
		GameObject made = new GameObject (name);
		made.transform.position = new Vector3 (screen * screenWidth, y, 0);
		if (parent != null) {
			made.transform.parent = parent.transform;
		}
		return made;
	}

	static GameObject Hidden (GameObject made) {
		made.SetActive (false);
		return made;
	}

	/// <summary>
	/// Index 0 is the normal sprite, and index 1 is the pressed, hover or on one, in the order the
	/// call gives them.
	/// </summary>
	static Sprite[] Sprites (params string[] names) {
		Sprite[] sprites = new Sprite[names.Length];
		for (int i = 0; i < names.Length; i++) {
			sprites [i] = new Sprite { name = names [i] };
		}
		return sprites;
	}

	static Sprite[] Numbers (string name) {
		Sprite[] sprites = new Sprite[16];
		for (int i = 0; i < 16; i++) {
			sprites [i] = new Sprite { name = name + i };
		}
		return sprites;
	}

	/// <summary>
	/// A button with its sprite; its normal and pressed sprites and the button sound are handed to
	/// the script's changeButton and audioSFX, where it has them, as the editor's inspector does.
	/// </summary>
	static T Button<T> (string name, int screen, float y) where T : MonoBehaviour, new() {
		GameObject button = Make (name, screen, y);
		Sprite[] sprites = Sprites (name, name + "_Pressed");
		button.AddComponent<SpriteRenderer> ().sprite = sprites [0];
		T script = button.AddComponent<T> ();
		// GetField with only a name finds public fields only. Where the script type has no such
		// field, the ?. skips it, and a field of another type makes SetValue throw.
		typeof (T).GetField ("changeButton")?.SetValue (script, sprites);
		typeof (T).GetField ("audioSFX")?.SetValue (script, sfx);
		return script;
	}

	static void Slide (MonoBehaviour button, float yEndPost) {
		// yFirstPost is read from where Make put the button, which is −8 for the menu buttons. The
		// tests expect BtnPlay at y 1 a second after the menu opens, and back at −8 a second after
		// leaving it.
		ButtonMenuAnimation BMA = button.gameObject.AddComponent<ButtonMenuAnimation> ();
		BMA.yFirstPost = button.transform.position.y;
		BMA.yEndPost = yEndPost;
		BMA.speedAnimButtonMenu = 10;
	}

	static GameObject Score (string name, float y) {
		GameObject score = Make (name, 7, y);
		score.AddComponent<SpriteRenderer> ();
		score.AddComponent<AudioSource> ();
		P_Score PS = score.AddComponent<P_Score> ();
		PS.changeScore = Numbers ("Score");
		PS.audioScore = new AudioClip { name = "Score" };
		return score;
	}
}
