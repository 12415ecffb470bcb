/*
 * Handles a sprite button. Pressing and then releasing it over its collider swaps its sprite, sets
 * the click sound flags, and stops answering on P_MainQuiz. It also advances that quiz's answer
 * counter, shrinks and resets the coin animation, and raises both P_Score counters when
 * boolHeadIcon is set.
 */
using UnityEngine;

public class P_ButtonLanjutPermainan : MonoBehaviour {

	public SpriteRenderer buttonMenu;
	public Sprite[] changeButton;
	public bool boolMouse;
	public GameObject BGplay;
	private P_MainQuiz PMQ;
	public GameObject ScoreTop, ScoreDown;
	private P_Score PSTop, PSDown;
	public bool boolCheckScore;
	public bool boolClose;
	public GameObject CoinPlay; private P_AnimCoin PA;
	public GameObject audioSFX;
	private A_SFX AS;

	// Use this for initialization
	void Start () {
		PMQ = BGplay.GetComponent<P_MainQuiz> ();

		PSTop = ScoreTop.GetComponent<P_Score> ();
		PSDown = ScoreDown.GetComponent<P_Score>();
		PA = CoinPlay.GetComponent<P_AnimCoin> ();
		AS = audioSFX.GetComponent<A_SFX> ();
	}
	
	// Update is called once per frame
	void Update () {
		if (boolMouse) {
			if (Input.GetMouseButtonUp (0)) {
				buttonMenu = GetComponent<SpriteRenderer> ();
				buttonMenu.sprite = changeButton [0];
				AS.boolPlayClick = true;
				PMQ.playAnswerQuestions = false;

				boolClose = true;

				if (PMQ.boolHeadIcon) {
					boolCheckScore = true;
				}

				// boolClose was set just above, so countAnswerQuestions rises by exactly one per
				// release.
				if (boolClose) {
					PMQ.countAnswerQuestions++;
					boolClose = false;
				}

				CoinPlay.transform.localScale = new Vector3 (0.01f,0.01f,0f);
				PA.timeCoin = PA.setupTimeCoin;

				boolMouse = false;
			}

			if (Input.GetMouseButtonDown (0)) {
				buttonMenu = GetComponent<SpriteRenderer> ();
				buttonMenu.sprite = changeButton [1];

				AS.boolPlay = true;
			}
		}

		// This sits outside the boolMouse check, so both scores gain one in the same frame the
		// flag is raised.
		if (boolCheckScore) {
			PSTop.countScore ++;
			PSDown.countScore ++;
			boolCheckScore = false;
		}
	}

	void OnMouseDown (){
		boolMouse = true;
	}

	/// <summary>
	/// Leaving the collider cancels the press, so a later release elsewhere does nothing.
	/// </summary>
	void OnMouseExit (){
		boolClose = true;
		boolMouse = false;
	}
}
