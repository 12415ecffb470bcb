using UnityEngine;

/// <summary>
/// Play screen intro: waits setupTimeCoin seconds, grows the coin, then starts the quiz once.
/// </summary>
public class P_AnimCoin : MonoBehaviour {

	public GameObject scriptMenu;
	private CameraPosition CP;

	public GameObject BGplay;
	private P_MainQuiz PMQ;

	public bool boolViewQuestion;

	public float timeCoin;
	public float setupTimeCoin;

	void Start () {
	
		CP = scriptMenu.GetComponent<CameraPosition>();
		PMQ = BGplay.GetComponent<P_MainQuiz>();

		// The countdown is set here and again by the continue button, which restarts the wait for
		// each question.
		timeCoin=setupTimeCoin;
	}
	

	void Update () {

		if(CP.cameraPost==7)
			{
				if(timeCoin>0)
					{
						timeCoin -= Time.deltaTime;
					}
				else if(transform.localScale.x<1.17f)
				{
					transform.localScale=transform.localScale+ new Vector3(1.2f * Time.deltaTime,1.2f * Time.deltaTime,0);
					boolViewQuestion=true;
				}
				else if(boolViewQuestion==true)
				{
					// Runs on the first frame after growth ends; clearing boolViewQuestion keeps
					// it from repeating.
					PMQ.playAnswerQuestions =true;
					boolViewQuestion=false;
				}
			}
	}
}
