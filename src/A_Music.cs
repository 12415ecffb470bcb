/*
 * Plays one of three music clips on this object's AudioSource, restarting playback only when
 * chooseMusic changes. Other scripts write chooseMusic every frame, and Start records its first
 * value so nothing replays until it differs.
 */
using UnityEngine;

public class A_Music : MonoBehaviour {

	public AudioClip audioMenu; 
	public AudioClip audioPlay;
	public AudioClip audioGameOver;

	public int chooseMusic;
	public bool boolPlay;

	public int numberOfMusic;

	void Start ()
	{
		numberOfMusic = chooseMusic;
	}
	
	// Update is called once per frame
	void Update () {
		// For example, chooseMusic going from 0 to 1 sets boolPlay here, and case 1 then loads
		// audioPlay and plays it once.
		if(numberOfMusic!=chooseMusic)
			{
				boolPlay=true;
				numberOfMusic = chooseMusic;
			}
			switch(chooseMusic)
			{
				case 0 :
					if(boolPlay)
					{
						GetComponent<AudioSource>().Play();
						GetComponent<AudioSource>().clip = audioMenu;
						GetComponent<AudioSource>().Play();
						boolPlay=false;
					}
				break;

				case 1 :
					if(boolPlay)
					{
						GetComponent<AudioSource>().Play();
						GetComponent<AudioSource>().clip = audioPlay;
						GetComponent<AudioSource>().Play();
						boolPlay=false;
					}
				break;

				case 2 :
					if(boolPlay)
					{
						GetComponent<AudioSource>().Play();
						GetComponent<AudioSource>().clip = audioGameOver;
						GetComponent<AudioSource>().Play();
						boolPlay=false;
					}
				break;
			}
	}
}
