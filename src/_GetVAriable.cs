using UnityEngine;

public class _GetVAriable : MonoBehaviour {

	public GameObject objSCript1;

	private Loading_MovementTrain LMT;

	// Use this for initialization
	void Start () {
		LMT = objSCript1.GetComponent<Loading_MovementTrain> ();
	}
	
	// Update is called once per frame
	void Update () {
		// Logs the train animation speed every frame.
		print (LMT.speedAnimTrain);
	}
}
