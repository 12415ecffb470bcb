/*
 * Runs a quiz of 15 questions while the CameraPosition component reports camera 7, stepping
 * countAnswerQuestions from 0 to 29. Even steps show a question and odd steps show its answer with
 * a right or wrong head icon. A step advances during a timed bacteria episode, which runs whenever
 * boolViewBacteri is true, hides the quiz panels and lets the background animator play.
 * wrongAnswer picks the train handle's PH position and, with goSlow, slows the background. Past
 * step 29 the camera is set to 8 once, and leaving camera 7 resets the run.
 */
using UnityEngine;

public class P_MainQuiz : MonoBehaviour {
	public GameObject scriptMenu;

	//Camera
	private CameraPosition CP;
	/// <summary>
	/// Edge flag that stays true while the step count is at most 29, so the switch to camera 8
	/// happens on the first frame past 29 and is not repeated on later frames.
	/// </summary>
	private bool boolCamera;

	//Train Handle
	public GameObject trainHandle;
	/// <summary>
	/// Only index 1 is read, as a world position, while PullBack places the same handle with
	/// localPosition taken from PH.
	/// </summary>
	public Vector3[] posTrainHandle;

	/// <summary>
	/// Serializable, which lets Unity show and store the PH array in the inspector. PH[n] is the
	/// handle's local position for wrongAnswer n, so PullBack needs 16 entries to cover 0 to 15.
	/// </summary>
	[System.Serializable]
	public struct punishmentHandle{
		public float xPos,yPos,zPos;
	}
	public punishmentHandle[] PH;

	/// <summary>
	/// This class only resets it to 0 and reads it in PullBack. Values outside 0 to 15 match no
	/// case and leave the handle where it is.
	/// </summary>
	public int wrongAnswer;

	//Background Image
	public float speedBackground;
	/// <summary>
	/// One-shot request consumed by PullBack: when wrongAnswer is 1 to 15, it lowers bgPlay.speed
	/// by speedBackground once and clears the flag. At 0 the request stays pending.
	/// </summary>
	public bool goSlow;
	/// <summary>
	/// Enabled while the quiz panels are hidden and disabled while a question or answer is shown,
	/// which stops the background animation.
	/// </summary>
	public Animator bgPlay;

	//Bacteri
	public GameObject Bacteri;
	public GameObject crackedGlass;
	/// <summary>
	/// Checked every frame while camera 7 is active. This class clears it when the countdown ends
	/// but never sets it.
	/// </summary>
	public bool boolViewBacteri;

	/// <summary>
	/// Seconds left in the bacteria episode, refilled from setupTimeBacteri in Start and by
	/// ViewQuestions.
	/// </summary>
	public float timeBacteri;
	public float setupTimeBacteri;

	//Questions
	public GameObject[] numberOfQuestions;
	public GameObject allQuestions;
	/// <summary>
	/// numberOfQuestions, theQuestion and theAnswer are indexed by countAnswerQuestions / 2 and
	/// each needs at least 15 entries.
	/// </summary>
	public GameObject[] theQuestion;

	//Answers
	public GameObject allAnswers;
	public GameObject[] theAnswer;

	//Head
	public GameObject headTrue,headFalse;
	public bool boolHeadIcon;

	//LOGIC
	public int countAnswerQuestions;
	/// <summary>
	/// True while a question or answer is on screen. It is false during a bacteria countdown, so
	/// that same frame hides the panels and runs PullBack.
	/// </summary>
	public bool playAnswerQuestions;
	/// <summary>
	/// Makes one bacteria episode add exactly one to the step count, and is set again when the
	/// timer runs out.
	/// </summary>
	public bool boolNext;

	//COIN
	public GameObject CoinPlay;

	//AUDIO
	public GameObject audioSFX2;
	private A_SFX2 AS2;

	void Start () {
		AS2 = audioSFX2.GetComponent<A_SFX2>();

		CP = scriptMenu.GetComponent<CameraPosition>();

		numberOfQuestions [0].SetActive (false);

		// The first episode starts from a full countdown.
		timeBacteri = setupTimeBacteri;

		boolNext = true;
	}

	void Update () {
		if (countAnswerQuestions <= 29) {
			boolCamera = true;
		} else {
			if (boolCamera) {
				CP.cameraPost = 8;
				boolCamera = false;
			}
		}

		// Leaving camera 7 resets the wrong answers, speed, train and step count, so reaching
		// camera 7 again restarts from question 1.
		if (CP.cameraPost == 7) {

			// While the timer is positive, the quiz is paused and the count advances once. When
			// the timer reaches zero or below, the quiz resumes at the new step. If the timer was
			// not refilled since the last episode, the episode ends on its first frame without
			// advancing.
			if (boolViewBacteri) {
				Bacteri.SetActive (true);
				crackedGlass.SetActive (true);
				if (timeBacteri > 0) {
					playAnswerQuestions = false;
					timeBacteri -= Time.deltaTime;
					if (boolNext) {
						countAnswerQuestions++;
						AS2.boolBacteri = true;
						Debug.Log ("P_MainQuiz");
						boolNext = false;
					}
				} else {
					playAnswerQuestions = true;
					boolViewBacteri = false;
					boolNext = true;
				}
			} else {
				Bacteri.SetActive (false);
				crackedGlass.SetActive (false);
			}

			// The switch reruns every frame while this flag is set, so ViewQuestions keeps
			// refilling the bacteria timer during a question step and the next episode starts from
			// the full setupTimeBacteri.
			if (playAnswerQuestions) {


				// Even count 2k shows question k and odd count 2k+1 shows its answer, hiding item
				// k-1 first. Example: count 7 gives k = 3, so theAnswer[2] is hidden, theAnswer[3]
				// is shown and indicator 3 stays active.
				switch(countAnswerQuestions){
				case 0:
					// For k = 0 the item hidden is index 14, the last of the 15, so a restart from
					// step 0 clears what the previous run left showing.
					trainHandle.transform.position = posTrainHandle [1];
					numberOfQuestions [14].SetActive (false);
					numberOfQuestions [0].SetActive (true);
					ViewQuestions ();
					theQuestion [14].SetActive (false);
					theQuestion [0].SetActive (true);
					break;
				case 1:
					ViewAnswers ();
					theAnswer [14].SetActive (false);
					theAnswer [0].SetActive (true);
					numberOfQuestions [14].SetActive (false);
					numberOfQuestions [0].SetActive (true);
					break;
				case 2:
					trainHandle.transform.position = posTrainHandle [1];
					numberOfQuestions [0].SetActive (false);
					numberOfQuestions [1].SetActive (true);
					ViewQuestions ();
					theQuestion [0].SetActive (false);
					theQuestion [1].SetActive (true);
					break;
				case 3:
					ViewAnswers ();
					theAnswer [0].SetActive (false);
					theAnswer [1].SetActive (true);
					numberOfQuestions [0].SetActive (false);
					numberOfQuestions [1].SetActive (true);
					break;
				case 4:
					trainHandle.transform.position = posTrainHandle [1];
					numberOfQuestions [1].SetActive (false);
					numberOfQuestions [2].SetActive (true);
					ViewQuestions ();
					theQuestion [1].SetActive (false);
					theQuestion [2].SetActive (true);
					break;
				case 5:
					ViewAnswers ();
					theAnswer [1].SetActive (false);
					theAnswer [2].SetActive (true);
					numberOfQuestions [1].SetActive (false);
					numberOfQuestions [2].SetActive (true);
					break;
				case 6:
					trainHandle.transform.position = posTrainHandle [1];
					numberOfQuestions [2].SetActive (false);
					numberOfQuestions [3].SetActive (true);
					ViewQuestions ();
					theQuestion [2].SetActive (false);
					theQuestion [3].SetActive (true);
					break;
				case 7:
					ViewAnswers ();
					theAnswer [2].SetActive (false);
					theAnswer [3].SetActive (true);
					numberOfQuestions [2].SetActive (false);
					numberOfQuestions [3].SetActive (true);
					break;
				case 8:
					trainHandle.transform.position = posTrainHandle [1];
					numberOfQuestions [3].SetActive (false);
					numberOfQuestions [4].SetActive (true);
					ViewQuestions ();
					theQuestion [3].SetActive (false);
					theQuestion [4].SetActive (true);
					break;
				case 9:
					ViewAnswers ();
					theAnswer [3].SetActive (false);
					theAnswer [4].SetActive (true);
					numberOfQuestions [3].SetActive (false);
					numberOfQuestions [4].SetActive (true);
					break;
				case 10:
					trainHandle.transform.position = posTrainHandle [1];
					numberOfQuestions [4].SetActive (false);
					numberOfQuestions [5].SetActive (true);
					ViewQuestions ();
					theQuestion [4].SetActive (false);
					theQuestion [5].SetActive (true);
					break;
				case 11:
					ViewAnswers ();
					theAnswer [4].SetActive (false);
					theAnswer [5].SetActive (true);
					numberOfQuestions [4].SetActive (false);
					numberOfQuestions [5].SetActive (true);
					break;
				case 12:
					trainHandle.transform.position = posTrainHandle [1];
					numberOfQuestions [5].SetActive (false);
					numberOfQuestions [6].SetActive (true);
					ViewQuestions ();
					theQuestion [5].SetActive (false);
					theQuestion [6].SetActive (true);
					break;
				case 13:
					ViewAnswers ();
					theAnswer [5].SetActive (false);
					theAnswer [6].SetActive (true);
					numberOfQuestions [5].SetActive (false);
					numberOfQuestions [6].SetActive (true);
					break;
				case 14:
					trainHandle.transform.position = posTrainHandle [1];
					numberOfQuestions [6].SetActive (false);
					numberOfQuestions [7].SetActive (true);
					ViewQuestions ();
					theQuestion [6].SetActive (false);
					theQuestion [7].SetActive (true);
					break;
				case 15:
					ViewAnswers ();
					theAnswer [6].SetActive (false);
					theAnswer [7].SetActive (true);
					numberOfQuestions [6].SetActive (false);
					numberOfQuestions [7].SetActive (true);
					break;
				case 16:
					trainHandle.transform.position = posTrainHandle [1];
					numberOfQuestions [7].SetActive (false);
					numberOfQuestions [8].SetActive (true);
					ViewQuestions ();
					theQuestion [7].SetActive (false);
					theQuestion [8].SetActive (true);
					break;
				case 17:
					ViewAnswers ();
					theAnswer [7].SetActive (false);
					theAnswer [8].SetActive (true);
					numberOfQuestions [7].SetActive (false);
					numberOfQuestions [8].SetActive (true);
					break;
				case 18:
					trainHandle.transform.position = posTrainHandle [1];
					numberOfQuestions [8].SetActive (false);
					numberOfQuestions [9].SetActive (true);
					ViewQuestions ();
					theQuestion [8].SetActive (false);
					theQuestion [9].SetActive (true);
					break;
				case 19:
					ViewAnswers ();
					theAnswer [8].SetActive (false);
					theAnswer [9].SetActive (true);
					numberOfQuestions [8].SetActive (false);
					numberOfQuestions [9].SetActive (true);
					break;
				case 20:
					trainHandle.transform.position = posTrainHandle [1];
					numberOfQuestions [9].SetActive (false);
					numberOfQuestions [10].SetActive (true);
					ViewQuestions ();
					theQuestion [9].SetActive (false);
					theQuestion [10].SetActive (true);
					break;
				case 21:
					ViewAnswers ();
					theAnswer [9].SetActive (false);
					theAnswer [10].SetActive (true);
					numberOfQuestions [9].SetActive (false);
					numberOfQuestions [10].SetActive (true);
					break;
				case 22:
					trainHandle.transform.position = posTrainHandle [1];
					numberOfQuestions [10].SetActive (false);
					numberOfQuestions [11].SetActive (true);
					ViewQuestions ();
					theQuestion [10].SetActive (false);
					theQuestion [11].SetActive (true);
					break;
				case 23:
					ViewAnswers ();
					theAnswer [10].SetActive (false);
					theAnswer [11].SetActive (true);
					numberOfQuestions [10].SetActive (false);
					numberOfQuestions [11].SetActive (true);
					break;
				case 24:
					trainHandle.transform.position = posTrainHandle [1];
					numberOfQuestions [11].SetActive (false);
					numberOfQuestions [12].SetActive (true);
					ViewQuestions ();
					theQuestion [11].SetActive (false);
					theQuestion [12].SetActive (true);
					break;
				case 25:
					ViewAnswers ();
					theAnswer [11].SetActive (false);
					theAnswer [12].SetActive (true);
					numberOfQuestions [11].SetActive (false);
					numberOfQuestions [12].SetActive (true);
					break;
				case 26:
					trainHandle.transform.position = posTrainHandle [1];
					numberOfQuestions [12].SetActive (false);
					numberOfQuestions [13].SetActive (true);
					ViewQuestions ();
					theQuestion [12].SetActive (false);
					theQuestion [13].SetActive (true);
					break;
				case 27:
					ViewAnswers ();
					theAnswer [12].SetActive (false);
					theAnswer [13].SetActive (true);
					numberOfQuestions [12].SetActive (false);
					numberOfQuestions [13].SetActive (true);
					break;
				case 28:
					trainHandle.transform.position = posTrainHandle [1];
					numberOfQuestions [13].SetActive (false);
					numberOfQuestions [14].SetActive (true);
					ViewQuestions ();
					theQuestion [13].SetActive (false);
					theQuestion [14].SetActive (true);
					break;
				case 29:
					ViewAnswers ();
					theAnswer [13].SetActive (false);
					theAnswer [14].SetActive (true);
					numberOfQuestions [13].SetActive (false);
					numberOfQuestions [14].SetActive (true);
					break;
				}
			} else {
				// Bacteria phase: every frame, all quiz objects are hidden, the background
				// animator runs and PullBack applies the current wrongAnswer.
				allQuestions.SetActive (false);
				allAnswers.SetActive (false);
				headTrue.SetActive (false);
				headFalse.SetActive (false);
				bgPlay.enabled = true;
				PullBack ();
				Debug.Log (bgPlay.speed);
				// The fixed bound of 15 matches indicator indices 0 to 14 used by the switch.
				for (int i = 0; i < 15; i++) {
					numberOfQuestions [i].SetActive (false);
				}
			}

		} else {
			wrongAnswer = 0;
			bgPlay.speed = 1;
			trainHandle.transform.localPosition = new Vector3(PH[0].xPos,PH[0].yPos,PH[0].zPos);
			countAnswerQuestions = 0;
			CoinPlay.transform.localScale = new Vector3 (.01f, .01f, 0f);
		}
	}

	/// <summary>
	/// Shows exactly one of the two head icons, chosen by boolHeadIcon, which this class only
	/// reads.
	/// </summary>
	void ViewHeadIcon(){
		if (boolHeadIcon) {
			headTrue.SetActive (true);
			headFalse.SetActive (false);
		} else {
			headTrue.SetActive (false);
			headFalse.SetActive (true);	
		}
	}
	/// <summary>
	/// Question view: stops the background animator, shows the question panel, hides the answer
	/// panel and refills the bacteria timer.
	/// </summary>
	void ViewQuestions(){
		bgPlay.enabled = false;
		allQuestions.SetActive (true);
		allAnswers.SetActive (false);
		timeBacteri = setupTimeBacteri;
	}
	/// <summary>
	/// Answer view: stops the background, returns the handle to posTrainHandle[1] and swaps the
	/// panels before showing the head icon.
	/// </summary>
	void ViewAnswers(){
		bgPlay.enabled = false;
		trainHandle.transform.position = posTrainHandle [1];
		allQuestions.SetActive (false);
		allAnswers.SetActive (true);
		ViewHeadIcon ();
	}
	/// <summary>
	/// Places the train handle at PH[wrongAnswer] in local space and, for 1 to 15, applies one
	/// pending slow-down. Example: speed 1 and speedBackground 0.2, with goSlow set at wrongAnswer
	/// 1 and again at 2, give speed 0.6. In this class the speed goes back to 1 only when camera 7
	/// is left.
	/// </summary>
	void PullBack(){
		switch(wrongAnswer){
		case 0:
			trainHandle.transform.localPosition = new Vector3(PH[0].xPos,PH[0].yPos,PH[0].zPos);
			break;
		case 1:
			if (goSlow) {
				bgPlay.speed = bgPlay.speed - speedBackground;
				goSlow = false;
			}
			trainHandle.transform.localPosition = new Vector3(PH[1].xPos,PH[1].yPos,PH[1].zPos);
			break;
		case 2:
			if (goSlow) {
				bgPlay.speed = bgPlay.speed - speedBackground;
				goSlow = false;
			}
			trainHandle.transform.localPosition = new Vector3(PH[2].xPos,PH[2].yPos,PH[2].zPos);
			break;
		case 3:
			if (goSlow) {
				bgPlay.speed = bgPlay.speed - speedBackground;
				goSlow = false;
			}
			trainHandle.transform.localPosition = new Vector3(PH[3].xPos,PH[3].yPos,PH[3].zPos);
			break;
		case 4:
			if (goSlow) {
				bgPlay.speed = bgPlay.speed - speedBackground;
				goSlow = false;
			}
			trainHandle.transform.localPosition = new Vector3(PH[4].xPos,PH[4].yPos,PH[4].zPos);
			break;
		case 5:
			if (goSlow) {
				bgPlay.speed = bgPlay.speed - speedBackground;
				goSlow = false;
			}
			trainHandle.transform.localPosition = new Vector3(PH[5].xPos,PH[5].yPos,PH[5].zPos);
			break;
		case 6:
			if (goSlow) {
				bgPlay.speed = bgPlay.speed - speedBackground;
				goSlow = false;
			}
			trainHandle.transform.localPosition = new Vector3(PH[6].xPos,PH[6].yPos,PH[6].zPos);
			break;
		case 7:
			if (goSlow) {
				bgPlay.speed = bgPlay.speed - speedBackground;
				goSlow = false;
			}
			trainHandle.transform.localPosition = new Vector3(PH[7].xPos,PH[7].yPos,PH[7].zPos);
			break;
		case 8:
			if (goSlow) {
				bgPlay.speed = bgPlay.speed - speedBackground;
				goSlow = false;
			}
			trainHandle.transform.localPosition = new Vector3(PH[8].xPos,PH[8].yPos,PH[8].zPos);
			break;
		case 9:
			if (goSlow) {
				bgPlay.speed = bgPlay.speed - speedBackground;
				goSlow = false;
			}
			trainHandle.transform.localPosition = new Vector3(PH[9].xPos,PH[9].yPos,PH[9].zPos);
			break;
		case 10:
			if (goSlow) {
				bgPlay.speed = bgPlay.speed - speedBackground;
				goSlow = false;
			}
			trainHandle.transform.localPosition = new Vector3(PH[10].xPos,PH[10].yPos,PH[10].zPos);
			break;
		case 11:
			if (goSlow) {
				bgPlay.speed = bgPlay.speed - speedBackground;
				goSlow = false;
			}
			trainHandle.transform.localPosition = new Vector3(PH[11].xPos,PH[11].yPos,PH[11].zPos);
			break;
		case 12:
			if (goSlow) {
				bgPlay.speed = bgPlay.speed - speedBackground;
				goSlow = false;
			}
			trainHandle.transform.localPosition = new Vector3(PH[12].xPos,PH[12].yPos,PH[12].zPos);
			break;
		case 13:
			if (goSlow) {
				bgPlay.speed = bgPlay.speed - speedBackground;
				goSlow = false;
			}
			trainHandle.transform.localPosition = new Vector3(PH[13].xPos,PH[13].yPos,PH[13].zPos);
			break;
		case 14:
			if (goSlow) {
				bgPlay.speed = bgPlay.speed - speedBackground;
				goSlow = false;
			}
			trainHandle.transform.localPosition = new Vector3(PH[14].xPos,PH[14].yPos,PH[14].zPos);
			break;
		case 15:
			if (goSlow) {
				bgPlay.speed = bgPlay.speed - speedBackground;
				goSlow = false;
			}
			trainHandle.transform.localPosition = new Vector3(PH[15].xPos,PH[15].yPos,PH[15].zPos);
			break;
		}
	}
}
