/*
 * Turns a click on one answer button into a quiz verdict for P_MainQuiz. OnMouseDown arms the
 * button and OnMouseExit disarms it. While it is armed, Update shows the pressed sprite on mouse
 * down; on release it restores the normal sprite and reads the option flags. The case chosen by
 * chooseQuestion decides which option index is correct, and every case reads
 * chooseMultipleChoise[0]. A correct pick raises boolNext and boolHeadIcon, and a wrong pick
 * raises boolViewBacteri. A release without the correct flag adds to wrongAnswer and sets goSlow,
 * and Next then turns boolNext into one step of countAnswerQuestions.
 */
using UnityEngine;

public class P_Choose : MonoBehaviour {

	/// <summary>
	/// Each Question holds one flag per option, and a true flag marks this button as that option.
	/// Only element 0 is read, so it must exist and hold as many flags as the highest index its
	/// case tests, or the lookup throws an IndexOutOfRangeException.
	/// </summary>
	public Question[] chooseMultipleChoise; // -> Main Choose Question
	[System.Serializable]
	public class Question {
		public bool[] multipleChoise;
	}

	/// <summary>
	/// Selects the case in Update. A value outside 0 to 14 matches no case, so clicks then change
	/// neither sprite nor quiz state.
	/// </summary>
	public int chooseQuestion;
	/// <summary>
	/// Only case 0 writes here: 1 at index 0 for a correct pick and 0 for a wrong one. That case
	/// needs at least one element.
	/// </summary>
	public int[] jawabanUser;
	public SpriteRenderer buttonChoise;
	/// <summary>
	/// Index 0 is the normal sprite and index 1 the pressed one; Start, NoTouch and DoTouch need
	/// both entries.
	/// </summary>
	public Sprite[] changeButton;
	/// <summary>
	/// Set by OnMouseDown, and cleared by OnMouseExit or by any matched option on release. While it
	/// is false, Update ignores the mouse.
	/// </summary>
	public bool boolChoose;
	public GameObject BGplay;
	private P_MainQuiz PMQ;
	/// <summary>
	/// Raised by a correct pick and consumed by Next in the same Update call.
	/// </summary>
	public bool boolNext;

	// Use this for initialization
	void Start () {
		PMQ = BGplay.GetComponent<P_MainQuiz> ();
		boolNext = false;
		buttonChoise = GetComponent<SpriteRenderer> ();
		// Shows the normal sprite from the start, so the pressed one appears only while held.
		buttonChoise.sprite = changeButton [0];
	}
	
	// Update is called once per frame
	void Update () {

		// CHOOSE ( A B C D ) ///////////////////////////////////
		switch (chooseQuestion) {
		// In case 0, option D (index 3) is correct. Flags false,false,false,true give
		// jawabanUser[0] = 1 and boolNext. Flags true,false,false,false give boolViewBacteri and
		// jawabanUser[0] = 0, and also add one to wrongAnswer, because the else belongs only to
		// the index 3 check.
		case 0:
			// The release is handled before the press check, and NoTouch runs first, so the normal
			// sprite returns whatever the flags say.
			if (boolChoose) {if (Input.GetMouseButtonUp (0)) {NoTouch ();
					if (chooseMultipleChoise [0].multipleChoise [0]) {Debug.Log ("A");
						PMQ.boolViewBacteri = true;
						PMQ.boolHeadIcon = false;
						jawabanUser [0] = 0;
						boolChoose = false;
					} if (chooseMultipleChoise [0].multipleChoise [1]) {Debug.Log ("B");
						PMQ.boolViewBacteri = true;
						PMQ.boolHeadIcon = false;
						jawabanUser [0] = 0;
						boolChoose = false;
					} if (chooseMultipleChoise [0].multipleChoise [2]) {Debug.Log ("C");
						PMQ.boolViewBacteri = true;
						PMQ.boolHeadIcon = false;
						jawabanUser [0] = 0;
						boolChoose = false;
					} if (chooseMultipleChoise [0].multipleChoise [3]) {Debug.Log ("D");
						boolChoose = false;
						boolNext = true;
						PMQ.boolHeadIcon = true;
						jawabanUser [0] = 1;
					}else{
						// Reached whenever the index 3 flag is false, including on a button with
						// no flag set at all.
						PMQ.wrongAnswer += 1;
						PMQ.goSlow = true;
					}
				} if (Input.GetMouseButtonDown (0)) {DoTouch ();
				}}
			break;
			
		// Cases 1, 5, 6, 7 and 13 follow the case 0 rule with D (index 3) correct, but leave
		// jawabanUser untouched.
		case 1:
			if (boolChoose) {if (Input.GetMouseButtonUp (0)) {NoTouch ();
					if (chooseMultipleChoise [0].multipleChoise [0]) {Debug.Log ("A");
						PMQ.boolViewBacteri = true;
						PMQ.boolHeadIcon = false;
						boolChoose = false;
					} if (chooseMultipleChoise [0].multipleChoise [1]) {Debug.Log ("B");
						PMQ.boolViewBacteri = true;
						PMQ.boolHeadIcon = false;
						boolChoose = false;
					} if (chooseMultipleChoise [0].multipleChoise [2]) {Debug.Log ("C");
						PMQ.boolViewBacteri = true;
						PMQ.boolHeadIcon = false;
						boolChoose = false;
					} if (chooseMultipleChoise [0].multipleChoise [3]) {Debug.Log ("D");
						boolNext = true;
						PMQ.boolHeadIcon = true;
						boolChoose = false;
					}else{
						PMQ.wrongAnswer += 1;
						PMQ.goSlow = true;
					}
				} if (Input.GetMouseButtonDown (0)) {DoTouch ();
				}}
			break;
			
		// Cases 2 and 12 test five options: A to D are wrong and E (index 4) is correct, so the
		// flag array needs five entries.
		case 2:
			if (boolChoose) {if (Input.GetMouseButtonUp (0)) {NoTouch ();
					if (chooseMultipleChoise [0].multipleChoise [0]) {Debug.Log ("A");
						PMQ.boolViewBacteri = true;
						PMQ.boolHeadIcon = false;
						boolChoose = false;
					} if (chooseMultipleChoise [0].multipleChoise [1]) {Debug.Log ("B");
						PMQ.boolViewBacteri = true;
						PMQ.boolHeadIcon = false;
						boolChoose = false;
					} if (chooseMultipleChoise [0].multipleChoise [2]) {Debug.Log ("C");
						PMQ.boolViewBacteri = true;
						PMQ.boolHeadIcon = false;
						boolChoose = false;
					} if (chooseMultipleChoise [0].multipleChoise [3]) {Debug.Log ("D");
						PMQ.boolViewBacteri = true;
						PMQ.boolHeadIcon = false;
						boolChoose = false;
					} if (chooseMultipleChoise [0].multipleChoise [4]) {Debug.Log ("E");
						boolNext = true;
						PMQ.boolHeadIcon = true;
						boolChoose = false;
					}else{
						PMQ.wrongAnswer += 1;
						PMQ.goSlow = true;
					}
				} if (Input.GetMouseButtonDown (0)) {DoTouch ();
				}}
			break;
			
		// Cases 3, 8, 9, 10 and 14 make A (index 0) correct. The else follows the first check, so
		// a wrong pick adds to wrongAnswer before its own branch sets boolViewBacteri. The
		// remaining checks still run after the correct branch clears boolChoose.
		case 3:
			if (boolChoose) {if (Input.GetMouseButtonUp (0)) {NoTouch ();
					if (chooseMultipleChoise [0].multipleChoise [0]) {Debug.Log ("A");
						boolNext = true;
						PMQ.boolHeadIcon = true;
						boolChoose = false;
					}else{
						PMQ.wrongAnswer += 1;
						PMQ.goSlow = true;
					} if (chooseMultipleChoise [0].multipleChoise [1]) {Debug.Log ("B");
						PMQ.boolViewBacteri = true;
						PMQ.boolHeadIcon = false;
						boolChoose = false;
					} if (chooseMultipleChoise [0].multipleChoise [2]) {Debug.Log ("C");
						PMQ.boolViewBacteri = true;
						PMQ.boolHeadIcon = false;
						boolChoose = false;
					} if (chooseMultipleChoise [0].multipleChoise [3]) {Debug.Log ("D");
						PMQ.boolViewBacteri = true;
						PMQ.boolHeadIcon = false;
						boolChoose = false;
					} if (chooseMultipleChoise [0].multipleChoise [4]) {Debug.Log ("E");
						PMQ.boolViewBacteri = true;
						PMQ.boolHeadIcon = false;
						boolChoose = false;
					}
				} if (Input.GetMouseButtonDown (0)) {DoTouch ();
				}}
			break;
			
		// Cases 4 and 11 make C (index 2) correct. The else sits between the C and D checks, so
		// picking A, B or D each adds to wrongAnswer and sets boolViewBacteri.
		case 4:
			if (boolChoose) {if (Input.GetMouseButtonUp (0)) {NoTouch ();
					if (chooseMultipleChoise [0].multipleChoise [0]) {Debug.Log ("A");
						PMQ.boolViewBacteri = true;
						PMQ.boolHeadIcon = false;
						boolChoose = false;
					} if (chooseMultipleChoise [0].multipleChoise [1]) {Debug.Log ("B");
						PMQ.boolViewBacteri = true;
						PMQ.boolHeadIcon = false;
						boolChoose = false;
					} if (chooseMultipleChoise [0].multipleChoise [2]) {Debug.Log ("C");
						boolNext = true;
						PMQ.boolHeadIcon = true;
						boolChoose = false;
					}else{
						PMQ.wrongAnswer += 1;
						PMQ.goSlow = true;
					} if (chooseMultipleChoise [0].multipleChoise [3]) {Debug.Log ("D");
						PMQ.boolViewBacteri = true;
						PMQ.boolHeadIcon = false;
						boolChoose = false;
					}
				} if (Input.GetMouseButtonDown (0)) {DoTouch ();
				}}
			break;
			
		case 5:
			if (boolChoose) {if (Input.GetMouseButtonUp (0)) {NoTouch ();
					if (chooseMultipleChoise [0].multipleChoise [0]) {Debug.Log ("A");
						PMQ.boolViewBacteri = true;
						PMQ.boolHeadIcon = false;
						boolChoose = false;
					} if (chooseMultipleChoise [0].multipleChoise [1]) {Debug.Log ("B");
						PMQ.boolViewBacteri = true;
						PMQ.boolHeadIcon = false;
						boolChoose = false;
					} if (chooseMultipleChoise [0].multipleChoise [2]) {Debug.Log ("C");
						PMQ.boolViewBacteri = true;
						PMQ.boolHeadIcon = false;
						boolChoose = false;
					} if (chooseMultipleChoise [0].multipleChoise [3]) {Debug.Log ("D");
						boolNext = true;
						PMQ.boolHeadIcon = true;
						boolChoose = false;
					}else{
						PMQ.wrongAnswer += 1;
						PMQ.goSlow = true;
					}
				} if (Input.GetMouseButtonDown (0)) {DoTouch ();
				}}
			break;
			
		case 6:
			if (boolChoose) {if (Input.GetMouseButtonUp (0)) {NoTouch ();
					if (chooseMultipleChoise [0].multipleChoise [0]) {Debug.Log ("A");
						PMQ.boolViewBacteri = true;
						PMQ.boolHeadIcon = false;
						boolChoose = false;
					} if (chooseMultipleChoise [0].multipleChoise [1]) {Debug.Log ("B");
						PMQ.boolViewBacteri = true;
						PMQ.boolHeadIcon = false;
						boolChoose = false;
					} if (chooseMultipleChoise [0].multipleChoise [2]) {Debug.Log ("C");
						PMQ.boolViewBacteri = true;
						PMQ.boolHeadIcon = false;
						boolChoose = false;
					} if (chooseMultipleChoise [0].multipleChoise [3]) {Debug.Log ("D");
						boolNext = true;
						PMQ.boolHeadIcon = true;
						boolChoose = false;
					}else{
						PMQ.wrongAnswer += 1;
						PMQ.goSlow = true;
					}
				} if (Input.GetMouseButtonDown (0)) {DoTouch ();
				}}
			break;
			
		case 7:
			if (boolChoose) {if (Input.GetMouseButtonUp (0)) {NoTouch ();
					if (chooseMultipleChoise [0].multipleChoise [0]) {Debug.Log ("A");
						PMQ.boolViewBacteri = true;
						PMQ.boolHeadIcon = false;
						boolChoose = false;
					} if (chooseMultipleChoise [0].multipleChoise [1]) {Debug.Log ("B");
						PMQ.boolViewBacteri = true;
						PMQ.boolHeadIcon = false;
						boolChoose = false;
					} if (chooseMultipleChoise [0].multipleChoise [2]) {Debug.Log ("C");
						PMQ.boolViewBacteri = true;
						PMQ.boolHeadIcon = false;
						boolChoose = false;
					} if (chooseMultipleChoise [0].multipleChoise [3]) {Debug.Log ("D");
						boolNext = true;
						PMQ.boolHeadIcon = true;
						boolChoose = false;
					}else{
						PMQ.wrongAnswer += 1;
						PMQ.goSlow = true;
					}
				} if (Input.GetMouseButtonDown (0)) {DoTouch ();
				}}
			break;
			
		case 8:
			if (boolChoose) {if (Input.GetMouseButtonUp (0)) {NoTouch ();
					if (chooseMultipleChoise [0].multipleChoise [0]) {Debug.Log ("A");
						boolNext = true;
						PMQ.boolHeadIcon = true;
						boolChoose = false;
					}else{
						PMQ.wrongAnswer += 1;
						PMQ.goSlow = true;
					} if (chooseMultipleChoise [0].multipleChoise [1]) {Debug.Log ("B");
						PMQ.boolViewBacteri = true;
						PMQ.boolHeadIcon = false;
						boolChoose = false;
					} if (chooseMultipleChoise [0].multipleChoise [2]) {Debug.Log ("C");
						PMQ.boolViewBacteri = true;
						PMQ.boolHeadIcon = false;
						boolChoose = false;
					} if (chooseMultipleChoise [0].multipleChoise [3]) {Debug.Log ("D");
						PMQ.boolViewBacteri = true;
						PMQ.boolHeadIcon = false;
						boolChoose = false;
					}
				} if (Input.GetMouseButtonDown (0)) {DoTouch ();
				}}
			break;
			
		case 9:
			if (boolChoose) {if (Input.GetMouseButtonUp (0)) {NoTouch ();
					if (chooseMultipleChoise [0].multipleChoise [0]) {Debug.Log ("A");
						boolNext = true;
						PMQ.boolHeadIcon = true;
						boolChoose = false;
					}else{
						PMQ.wrongAnswer += 1;
						PMQ.goSlow = true;
					} if (chooseMultipleChoise [0].multipleChoise [1]) {Debug.Log ("B");
						PMQ.boolViewBacteri = true;
						PMQ.boolHeadIcon = false;
						boolChoose = false;
					} if (chooseMultipleChoise [0].multipleChoise [2]) {Debug.Log ("C");
						PMQ.boolViewBacteri = true;
						PMQ.boolHeadIcon = false;
						boolChoose = false;
					} if (chooseMultipleChoise [0].multipleChoise [3]) {Debug.Log ("D");
						PMQ.boolViewBacteri = true;
						PMQ.boolHeadIcon = false;
						boolChoose = false;
					}
				} if (Input.GetMouseButtonDown (0)) {DoTouch ();
				}}
			break;
			
		case 10:
			if (boolChoose) {if (Input.GetMouseButtonUp (0)) {NoTouch ();
					if (chooseMultipleChoise [0].multipleChoise [0]) {Debug.Log ("A");
						boolNext = true;
						PMQ.boolHeadIcon = true;
						boolChoose = false;
					}else{
						PMQ.wrongAnswer += 1;
						PMQ.goSlow = true;
					} if (chooseMultipleChoise [0].multipleChoise [1]) {Debug.Log ("B");
						PMQ.boolViewBacteri = true;
						PMQ.boolHeadIcon = false;
						boolChoose = false;
					} if (chooseMultipleChoise [0].multipleChoise [2]) {Debug.Log ("C");
						PMQ.boolViewBacteri = true;
						PMQ.boolHeadIcon = false;
						boolChoose = false;
					} if (chooseMultipleChoise [0].multipleChoise [3]) {Debug.Log ("D");
						PMQ.boolViewBacteri = true;
						PMQ.boolHeadIcon = false;
						boolChoose = false;
					}
				} if (Input.GetMouseButtonDown (0)) {DoTouch ();
				}}
			break;
			
		case 11:
			if (boolChoose) {if (Input.GetMouseButtonUp (0)) {NoTouch ();
					if (chooseMultipleChoise [0].multipleChoise [0]) {Debug.Log ("A");
						PMQ.boolViewBacteri = true;
						PMQ.boolHeadIcon = false;
						boolChoose = false;
					} if (chooseMultipleChoise [0].multipleChoise [1]) {Debug.Log ("B");
						PMQ.boolViewBacteri = true;
						PMQ.boolHeadIcon = false;
						boolChoose = false;
					} if (chooseMultipleChoise [0].multipleChoise [2]) {Debug.Log ("C");
						boolNext = true;
						PMQ.boolHeadIcon = true;
						boolChoose = false;
					}else{
						PMQ.wrongAnswer += 1;
						PMQ.goSlow = true;
					} if (chooseMultipleChoise [0].multipleChoise [3]) {Debug.Log ("D");
						PMQ.boolViewBacteri = true;
						PMQ.boolHeadIcon = false;
						boolChoose = false;
					}
				} if (Input.GetMouseButtonDown (0)) {DoTouch ();
				}}
			break;
			
		case 12:
			if (boolChoose) {if (Input.GetMouseButtonUp (0)) {NoTouch ();
					if (chooseMultipleChoise [0].multipleChoise [0]) {Debug.Log ("A");
						PMQ.boolViewBacteri = true;
						PMQ.boolHeadIcon = false;
						boolChoose = false;
					} if (chooseMultipleChoise [0].multipleChoise [1]) {Debug.Log ("B");
						PMQ.boolViewBacteri = true;
						PMQ.boolHeadIcon = false;
						boolChoose = false;
					} if (chooseMultipleChoise [0].multipleChoise [2]) {Debug.Log ("C");
						PMQ.boolViewBacteri = true;
						PMQ.boolHeadIcon = false;
						boolChoose = false;
					} if (chooseMultipleChoise [0].multipleChoise [3]) {Debug.Log ("D");
						PMQ.boolViewBacteri = true;
						PMQ.boolHeadIcon = false;
						boolChoose = false;
					} if (chooseMultipleChoise [0].multipleChoise [4]) {Debug.Log ("E");
						boolNext = true;
						PMQ.boolHeadIcon = true;
						boolChoose = false;
					}else{
						PMQ.wrongAnswer += 1;
						PMQ.goSlow = true;
					}
				} if (Input.GetMouseButtonDown (0)) {DoTouch ();
				}}
			break;
			
		case 13:
			if (boolChoose) {if (Input.GetMouseButtonUp (0)) {NoTouch ();
					if (chooseMultipleChoise [0].multipleChoise [0]) {Debug.Log ("A");
						PMQ.boolViewBacteri = true;
						PMQ.boolHeadIcon = false;
						boolChoose = false;
					} if (chooseMultipleChoise [0].multipleChoise [1]) {Debug.Log ("B");
						PMQ.boolViewBacteri = true;
						PMQ.boolHeadIcon = false;
						boolChoose = false;
					} if (chooseMultipleChoise [0].multipleChoise [2]) {Debug.Log ("C");
						PMQ.boolViewBacteri = true;
						PMQ.boolHeadIcon = false;
						boolChoose = false;
					} if (chooseMultipleChoise [0].multipleChoise [3]) {Debug.Log ("D");
						boolNext = true;
						PMQ.boolHeadIcon = true;
						boolChoose = false;
					}else{
						PMQ.wrongAnswer += 1;
						PMQ.goSlow = true;
					}
				} if (Input.GetMouseButtonDown (0)) {DoTouch ();
				}}
			break;
			
		case 14:
			if (boolChoose) {if (Input.GetMouseButtonUp (0)) {NoTouch ();
					if (chooseMultipleChoise [0].multipleChoise [0]) {Debug.Log ("A");
						boolNext = true;
						PMQ.boolHeadIcon = true;
						boolChoose = false;
					}else{
						PMQ.wrongAnswer += 1;
						PMQ.goSlow = true;
					} if (chooseMultipleChoise [0].multipleChoise [1]) {Debug.Log ("B");
						PMQ.boolViewBacteri = true;
						PMQ.boolHeadIcon = false;
						boolChoose = false;
					} if (chooseMultipleChoise [0].multipleChoise [2]) {Debug.Log ("C");
						PMQ.boolViewBacteri = true;
						PMQ.boolHeadIcon = false;
						boolChoose = false;
					}
				} if (Input.GetMouseButtonDown (0)) {DoTouch ();
				}}
			break;
		}
		// CHOOSE ( A B C D ) ///////////////////////////////////

		Next ();
	}

	/// <summary>
	/// Runs after the switch on every frame, so a correct pick advances countAnswerQuestions within
	/// the same Update. Clearing boolNext stops a second step on later frames.
	/// </summary>
	void Next (){
		if (boolNext) {
			PMQ.countAnswerQuestions ++;
			Debug.Log ("P_Choose");
			boolNext = false;
		}
	}

	/// <summary>
	/// Arms the button; Unity calls this when the mouse is pressed over this object's collider.
	/// </summary>
	void OnMouseDown (){
		boolChoose = true;
	}

	/// <summary>
	/// Leaving the collider disarms the button, so a release outside it records no answer.
	/// </summary>
	void OnMouseExit (){
		boolChoose = false;
	}

	/// <summary>
	/// Fetches the SpriteRenderer again on each call and shows changeButton[1], the pressed look.
	/// </summary>
	void DoTouch () {
		buttonChoise = GetComponent<SpriteRenderer> ();
		buttonChoise.sprite = changeButton [1];
	}

	/// <summary>
	/// Shows changeButton[0], the normal look, through a freshly fetched SpriteRenderer.
	/// </summary>
	void NoTouch () {
		buttonChoise = GetComponent<SpriteRenderer> ();
		buttonChoise.sprite = changeButton [0];
	}
}
