/*
 * Requests an 854x480 full-screen resolution at startup, then turns full screen off.
 */
using UnityEngine;

public class P_Screen : MonoBehaviour {

	void Start () {
		Screen.SetResolution (854, 480, true);
		Screen.fullScreen = false; 
	}
	
	void Update () {
	
	}
}
