/*
 * Counts down setupTimer seconds, then writes cameraPost 1 once to the CameraPosition on
 * SCRIPT_Menu. boolCloseSplash then stops any further writes.
 */
using UnityEngine;

public class TimerSplashScreen : MonoBehaviour {
	public float timer,setupTimer;

	public GameObject mainCamera;
	private CameraPosition CP;

	public bool boolCloseSplash;

	// Use this for initialization
	void Start () {
		mainCamera = GameObject.Find ("SCRIPT_Menu");
		CP = mainCamera.GetComponent<CameraPosition> ();
		timer = setupTimer;
	}
	
	// Update is called once per frame
	void Update () {
		if (boolCloseSplash == false) {
			if (timer > 0) {
				timer -= Time.deltaTime;
			} else {
				CP.cameraPost = 1;
				boolCloseSplash = true;
			}
		}
	}
}
