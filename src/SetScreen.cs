using UnityEngine;

public class SetScreen : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Requests 960x600 fullscreen at startup.
		Screen.SetResolution (960, 600, true);
	}
}
