/*
 * Clicking this object shows ObjClose and pauses the game by setting Time.timeScale to zero.
 */
using UnityEngine;

public class BtnClose : MonoBehaviour {

	public GameObject ObjClose;
	public bool touchButton;

	
	void Start () {
		
	}

	void Update () {

		if(touchButton)
		{
			ObjClose.SetActive(true);
			Time.timeScale=0;
			touchButton = false;
		}
	}

	void OnMouseDown()
	{
		touchButton=true;
	}
}
