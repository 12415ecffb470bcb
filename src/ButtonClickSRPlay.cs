/*
 * Hover-armed sprite button: entering the collider arms it and leaving disarms it. While it is
 * armed, mouse down shows changeButton[1], and mouse up shows changeButton[0], sets flags on A_SFX
 * and writes cameraPost 4.
 */
using UnityEngine;

public class ButtonClickSRPlay : MonoBehaviour {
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
			// Arming happens on hover, so a release over the button switches the camera even if
			// the press began elsewhere.
			if (Input.GetMouseButtonUp (0)) {
				buttonMenu = GetComponent<SpriteRenderer> ();
				buttonMenu.sprite = changeButton [0];
				AS.boolPlayClick = true;

				CP.cameraPost = 4;
				boolSwitchCamera = false;
			}

			if (Input.GetMouseButtonDown (0)) {
				buttonMenu = GetComponent<SpriteRenderer> ();
				buttonMenu.sprite = changeButton [1];
				AS.boolPlay = true;
			}
		}
	}

	void OnMouseEnter()
	{
		boolSwitchCamera = true;
	}

	void OnMouseExit()
	{
		boolSwitchCamera = false;
	}
}
