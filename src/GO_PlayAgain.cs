/*
 * A restart button with no sprite or sound feedback. Releasing a click that began on it zeros both
 * P_Score counters, clears the quiz's answer flag and sets cameraPost to 7.
 */
using UnityEngine;

public class GO_PlayAgain : MonoBehaviour {

	public bool boolMouse;

	//script camera
	public GameObject scriptMenu;
	private CameraPosition CP;

	//for reset score in mainMenu
	public GameObject coin;
	private P_Score PSc;
	public GameObject score;
	private P_Score PSs;

	//for reset
	public GameObject BGplay;
	private P_MainQuiz PMQ;

	void Start () {
	
		CP = scriptMenu.GetComponent<CameraPosition>();
		PSc = coin.GetComponent<P_Score>();
		PSs = score.GetComponent<P_Score>();
		PMQ = BGplay.GetComponent<P_MainQuiz>();
	}
		
	void Update () {

		if(boolMouse)
		{
			if(Input.GetMouseButtonUp(0))
			{
				ResetScore();
				// Position 7 makes CameraPosition switch to the play music and arm the game-over
				// sound again.
				CP.cameraPost=7;
				boolMouse = false;
			}
		}
	}

	void ResetScore()
	{
		PSc.countScore =0;
		PSs.countScore =0; 
		PMQ.playAnswerQuestions = false;
	}

	void OnMouseDown()
	{
		boolMouse=true;
	}
	
	void OnMouseExit()
	{
		boolMouse=false;
	}
}
