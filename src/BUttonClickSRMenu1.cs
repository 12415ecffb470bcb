/*
 * Sprite button that arms on a press over its collider and disarms when the pointer leaves. While
 * it is armed, mouse down shows changeButton[1], and mouse up restores changeButton[0], sets flags
 * on A_SFX and writes cameraPost 10.
 */
using UnityEngine;

public class BUttonClickSRMenu1 : MonoBehaviour {
	public SpriteRenderer buttonMenu;
	public Sprite[] changeButton;

	public GameObject mainCamera;
	private CameraPosition CP;

	public bool boolSwitchCamera;

	public GameObject audioSFX;
	private A_SFX AS;

	// Use this for initialization
	void Start () {
		mainCamera = GameObject.Find ("SCRIPT_Menu");
		CP = mainCamera.GetComponent<CameraPosition> ();

		AS = audioSFX.GetComponent<A_SFX> ();
	}

	// Update is called once per frame
	void Update () {
		if (boolSwitchCamera) {
			if (Input.GetMouseButtonUp (0)) {
				buttonMenu = GetComponent<SpriteRenderer> ();
				buttonMenu.sprite = changeButton [0];
				AS.boolPlayClick = true;

				CP.cameraPost = 10;
				// Clearing the flag means one release switches the camera only once, and another
				// press over the button is needed to arm it again.
				boolSwitchCamera = false;
			}

			if (Input.GetMouseButtonDown (0)) {
				buttonMenu = GetComponent<SpriteRenderer> ();
				buttonMenu.sprite = changeButton [1];
				AS.boolPlay = true;
			}
		}
	}

	void OnMouseDown()
	{
		boolSwitchCamera = true;
	}

	void OnMouseExit()
	{
		boolSwitchCamera = false;
	}
}
