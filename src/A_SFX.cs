/*
 * Plays a button clip once for each flag another script sets, then clears that flag.
 */
using UnityEngine;

public class A_SFX : MonoBehaviour {

	public AudioClip audioButton; 
	public AudioClip audioButtonClick;
	public bool boolPlay;
	public bool boolPlayClick;


	void Start ()
	{
		
	}
	

	void Update () {
		
			if(boolPlay)
			{
				GetComponent<AudioSource>().Play();
				GetComponent<AudioSource>().clip = audioButton;
				GetComponent<AudioSource>().Play();
				boolPlay=false;
			}

			// With both flags set in one frame, the click clip is loaded last and is the one
			// heard.
			if(boolPlayClick)
			{
				GetComponent<AudioSource>().Play();
				GetComponent<AudioSource>().clip = audioButtonClick;
				GetComponent<AudioSource>().Play();
				boolPlayClick=false;
			}
	}
}
