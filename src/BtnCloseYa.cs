using UnityEngine;

/// <summary>
/// Confirm button of the quit dialog; quitting takes effect in a built player.
/// </summary>
public class BtnCloseYa : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnMouseDown()
	{
		Application.Quit();
	}
}
