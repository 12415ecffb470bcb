/*
 * Works like the other menu buttons, with cameraPost 5 as its target.
 */
using UnityEngine;

public class ButtonClickHint1 : MonoBehaviour {

	public SpriteRenderer buttonMenu;
	public Sprite[] changeButton;

	public GameObject mainCamera;
	CameraPosition CP;

	public bool boolSwitchCamera;

	//Audio
	public GameObject audioSFX;
	private A_SFX AS;

	void Start () {
	
		// An object named SCRIPT_Menu must exist in the scene; Find replaces whatever mainCamera
		// held from the inspector.
		mainCamera = GameObject.Find("SCRIPT_Menu");
		CP = mainCamera.GetComponent<CameraPosition>();
		AS= audioSFX.GetComponent<A_SFX>();
	}
	

	void Update () {
	
		if(boolSwitchCamera)
			{
				// Leaving the collider clears boolSwitchCamera, so releasing the mouse elsewhere
				// cancels the jump.
				if(Input.GetMouseButtonUp(0))
				{
					buttonMenu =GetComponent<SpriteRenderer>();
					buttonMenu.sprite = changeButton[0];
					AS.boolPlayClick=true;
					CP.cameraPost=5;
					boolSwitchCamera=false;
				}

				if(Input.GetMouseButtonDown(0))
				{
					buttonMenu =GetComponent<SpriteRenderer>();
					buttonMenu.sprite = changeButton[1];
					AS.boolPlay = true;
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
