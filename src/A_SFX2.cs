/*
 * Uses a one-shot flag scheme for two clips: setting boolBacteri or boolGameOver makes the next
 * Update load that clip, play it and clear the flag, so each request plays once.
 */
using UnityEngine;

public class A_SFX2 : MonoBehaviour {

	public AudioClip audioBacteri; 
	public AudioClip audioGameOver;
	public bool boolBacteri;
	public bool boolGameOver;


	void Start ()
	{
		
	}
	
	// Update is called once per frame
	void Update () {
		
			if(boolBacteri)
			{
				GetComponent<AudioSource>().Play();
				GetComponent<AudioSource>().clip = audioBacteri;
				GetComponent<AudioSource>().Play();
				boolBacteri=false;
			}

			if(boolGameOver)
			{
				GetComponent<AudioSource>().Play();
				GetComponent<AudioSource>().clip = audioGameOver;
				GetComponent<AudioSource>().Play();
				boolGameOver=false;
			}
	}
}
