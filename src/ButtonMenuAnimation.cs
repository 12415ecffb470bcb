/*
 * Slides this object vertically at speedAnimButtonMenu units per second. While
 * CameraPosition.cameraPost is 1 it moves toward yEndPost; otherwise it moves back toward
 * yFirstPost.
 */
using UnityEngine;

public class ButtonMenuAnimation : MonoBehaviour {

	public GameObject objCameraScript;
	private CameraPosition camPostScript;

	Vector3 endPostMenu;
	Vector3 firstPostMenu;

	public float yEndPost;
	public float yFirstPost;
	public float speedAnimButtonMenu;

	void Start () {
	
		// x and z are captured once here, so moving the object sideways after Start does not
		// change the two targets.
		endPostMenu = new Vector3(gameObject.transform.position.x,yEndPost,gameObject.transform.position.z);
		firstPostMenu = new Vector3(gameObject.transform.position.x,yFirstPost,gameObject.transform.position.z);

		objCameraScript = GameObject.Find("SCRIPT_Menu");
		camPostScript = objCameraScript.GetComponent<CameraPosition>();
	}
	

	void Update () {
	
		if(camPostScript.cameraPost==1)
			{
				transform.position = Vector3.MoveTowards(transform.position, endPostMenu, speedAnimButtonMenu * Time.deltaTime);
			}
			else
			{
				transform.position = Vector3.MoveTowards(transform.position, firstPostMenu, speedAnimButtonMenu * Time.deltaTime);
			}
	}
}
