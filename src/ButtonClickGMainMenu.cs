/*
 * A sprite button that sends the camera to position 1. OnMouseDown arms it and leaving the
 * collider disarms it. While armed, a press shows the pressed sprite with a sound, and a release
 * restores the sprite, plays the click and sets cameraPost.
 */
using UnityEngine;

public class ButtonClickGMainMenu : MonoBehaviour {

	public SpriteRenderer buttonMenu;
	public Sprite[] changeButton;

	public GameObject mainCamera;
	CameraPosition CP;

	public bool boolSwitchCamera;

	//Audio
	public GameObject audioSFX;
	private A_SFX AS;


	void Start () {
	
		mainCamera = GameObject.Find("SCRIPT_Menu");
		CP = mainCamera.GetComponent<CameraPosition>();
		AS= audioSFX.GetComponent<A_SFX>();
	}
	
	// Update is called once per frame
	void Update () {
	
		if(boolSwitchCamera)
			{
				if(Input.GetMouseButtonUp(0))
				{
					buttonMenu =GetComponent<SpriteRenderer>();
					buttonMenu.sprite = changeButton[0];
					AS.boolPlayClick=true;
					CP.cameraPost=1;
					boolSwitchCamera=false;
				}

				if(Input.GetMouseButtonDown(0))
				{
					buttonMenu =GetComponent<SpriteRenderer>();
					buttonMenu.sprite = changeButton[1];
					AS.boolPlay=true;
				}
			}
	}
	
	void OnMouseDown()
	{
		
		boolSwitchCamera=true;
	}

	void OnMouseExit()
	{
		
		boolSwitchCamera=false;
	}	
}
