/*
 * Runs the loading animation. While cameraPost is 6, the train moves toward xMaxTrain at
 * speedAnimTrain per second, and on arrival it sets cameraPost to 7. On any other screen the train
 * is held at xMinTrain, so each visit starts from there.
 */
using UnityEngine;

public class Loading_MovementTrain : MonoBehaviour {

	public GameObject objCameraScript;
	private CameraPosition camPostScript;

	public float speedAnimTrain;

	public GameObject objTrain;
	public float xMaxTrain;
	public float xMinTrain;

	Vector3 endPosTrain;
	Vector3 firstPosTrain;

	void Start () {
	
		endPosTrain = new Vector3(xMaxTrain,objTrain.transform.position.y,objTrain.transform.position.z);
		firstPosTrain = new Vector3(xMinTrain,objTrain.transform.position.y,objTrain.transform.position.z);

		objCameraScript = GameObject.Find("SCRIPT_Menu");
		camPostScript = objCameraScript.GetComponent<CameraPosition>();
	}

	void Update () {

		if(camPostScript.cameraPost==6)
			{
			objTrain.transform.position = Vector3.MoveTowards(objTrain.transform.position, endPosTrain, speedAnimTrain * Time.deltaTime);

			// The exact comparison works because MoveTowards returns the target itself once it is
			// within one step.
			if(objTrain.transform.position.x==endPosTrain.x)
				{
					camPostScript.cameraPost=7;
				}
		}
		else
			{
			objTrain.transform.position =new Vector3(xMinTrain,objTrain.transform.position.y,objTrain.transform.position.z);
		}
	}
}
