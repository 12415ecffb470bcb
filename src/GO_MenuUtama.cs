/*
 * A game-over button that returns to the main menu. A press inside its collider shows the pressed
 * sprite and plays a sound; the release plays the click, resets the quiz state and sets cameraPost
 * to 1.
 */
using UnityEngine;

public class GO_MenuUtama : MonoBehaviour {

	public SpriteRenderer btMainMenu;
	public Sprite[] spriteButton;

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

	//For audio
	public GameObject audioSFX;
	private A_SFX AS;

	void Start () {
	
		CP = scriptMenu.GetComponent<CameraPosition>();
		PSc = coin.GetComponent<P_Score>();
		PSs = score.GetComponent<P_Score>();
		PMQ = BGplay.GetComponent<P_MainQuiz>();
		AS= audioSFX.GetComponent<A_SFX>();
	}

	void Update () {

		if(boolMouse)
		{
			if(Input.GetMouseButtonUp(0))
			{
				btMainMenu.sprite=spriteButton[0];
				AS.boolPlayClick=true;
				ResetScore();
				CP.cameraPost=1;
			
				boolMouse = false;
			}

			if(Input.GetMouseButtonDown(0))
			{
				btMainMenu.sprite=spriteButton[1];
				AS.boolPlay=true;
			}
		}
		
		}

	/// <summary>
	/// Zeros both P_Score counters, on the coin and score objects, and clears
	/// P_MainQuiz.playAnswerQuestions so a new run starts without a pending question.
	/// </summary>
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
