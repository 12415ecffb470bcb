using UnityEngine;

/// <summary>
/// Dismisses the quit dialog and resumes game time.
/// </summary>
public class BtnCloseTidak : MonoBehaviour {

	public GameObject ObjClose;
	public bool touchButton;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {

			if(touchButton)
			{
			ObjClose.SetActive(false);
			// Must restore 1, or everything timed by deltaTime stays frozen.
			Time.timeScale=1;
			touchButton = false;
			}
	}

	void OnMouseDown()
	{
		touchButton=true;
	}
}
