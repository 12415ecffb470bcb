/*
 * Acts as the central screen switch. cameraPost selects a screen, and every frame the main
 * camera's x is set to xCameraPost[cameraPost] and A_Music is told which track fits that screen.
 * Buttons and animations in other scripts change screens only by writing cameraPost. Positions 0
 * to 6, 9 and 10 use menu music, 7 uses the play music and 8 the game-over music.
 */
using UnityEngine;

public class CameraPosition : MonoBehaviour {

	public int cameraPost;
	public GameObject mainCamera;
	public float[] xCameraPost;

	public GameObject audioMusic;
	private A_Music AM;

	//Audio Gameover
	public GameObject audioSFX2;
	private A_SFX2 AS2;
	public bool boolSFX2;

	void Start () {
		// Find overrides the inspector value, so the camera object must be named MainCamera.
		mainCamera = GameObject.Find("MainCamera");
		AM = audioMusic.GetComponent<A_Music>();
		AS2= audioSFX2.GetComponent<A_SFX2>();
	}
	

	void Update () {
	

		// xCameraPost needs at least 11 entries; a cameraPost outside 0 to 10 matches no case and
		// leaves the camera and music as they were.
		switch(cameraPost)
		{
		//bg0
		case 0 :
			AM.chooseMusic=0;
			mainCamera.transform.position = new Vector3(xCameraPost[0],mainCamera.transform.position.y,mainCamera.transform.position.z);
			break;

		case 1 :
			AM.chooseMusic=0;
			mainCamera.transform.position = new Vector3(xCameraPost[1],mainCamera.transform.position.y,mainCamera.transform.position.z);
			break;

		case 2 :
			AM.chooseMusic=0;
			mainCamera.transform.position = new Vector3(xCameraPost[2],mainCamera.transform.position.y,mainCamera.transform.position.z);
			break;

		case 3 :
			AM.chooseMusic=0;
			mainCamera.transform.position = new Vector3(xCameraPost[3],mainCamera.transform.position.y,mainCamera.transform.position.z);
			break;

		case 4 :
			AM.chooseMusic=0;
			mainCamera.transform.position = new Vector3(xCameraPost[4],mainCamera.transform.position.y,mainCamera.transform.position.z);
			break;

		case 5 :
			AM.chooseMusic=0;
			mainCamera.transform.position = new Vector3(xCameraPost[5],mainCamera.transform.position.y,mainCamera.transform.position.z);
			break;

		case 6 :
			AM.chooseMusic=0;
			mainCamera.transform.position = new Vector3(xCameraPost[6],mainCamera.transform.position.y,mainCamera.transform.position.z);
			break;

		//Menu bgPlay	
		case 7 :
			AM.chooseMusic=1;
			mainCamera.transform.position = new Vector3(xCameraPost[7],mainCamera.transform.position.y,mainCamera.transform.position.z);
			// Being at 7 arms boolSFX2, so the game-over sound in case 8 fires once per entry into
			// 8 after play.
			boolSFX2=true;
			break;

		//menu game over
		case 8 :
			AM.chooseMusic=2;
			if(boolSFX2)
				{
					AS2.boolGameOver=true;
					boolSFX2=false;
				}
			mainCamera.transform.position = new Vector3(xCameraPost[8],mainCamera.transform.position.y,mainCamera.transform.position.z);
			break;

		case 9 :
			AM.chooseMusic=0;
			mainCamera.transform.position = new Vector3(xCameraPost[9],mainCamera.transform.position.y,mainCamera.transform.position.z);
			break;

		case 10 :
			AM.chooseMusic=0;
			mainCamera.transform.position = new Vector3(xCameraPost[10],mainCamera.transform.position.y,mainCamera.transform.position.z);
			break;
		}
	}
}
