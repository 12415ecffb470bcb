/*
 * Shows countScore as one of the changeScore sprites on this object's SpriteRenderer, and plays
 * audioScore on its AudioSource in the frame where a change of value is seen.
 */
using UnityEngine;

public class P_Score : MonoBehaviour {
	public SpriteRenderer Score;
	public Sprite[] changeScore;
	public int countScore;
	public int temporaryCountScore;
	public AudioClip audioScore;
	public bool boolPlay;

	void Start () {
		Score = GetComponent<SpriteRenderer> ();
	}

	void Update () {
		// temporaryCountScore holds the last value seen, so a change of any size triggers one
		// sound. If the two values start out different, the sound plays on the first frame.
		if (temporaryCountScore != countScore) {
			boolPlay = true;
			temporaryCountScore = countScore;
		}
		// Values 0 to 15 select the sprite at that index, and any other value leaves the current
		// sprite.
		switch(countScore){
		case 0:
			Score.sprite = changeScore [0];
			break;
		case 1:
			Score.sprite = changeScore [1];
			break;
		case 2:
			Score.sprite = changeScore [2];
			break;
		case 3:
			Score.sprite = changeScore [3];
			break;
		case 4:
			Score.sprite = changeScore [4];
			break;
		case 5:
			Score.sprite = changeScore [5];
			break;
		case 6:
			Score.sprite = changeScore [6];
			break;
		case 7:
			Score.sprite = changeScore [7];
			break;
		case 8:
			Score.sprite = changeScore [8];
			break;
		case 9:
			Score.sprite = changeScore [9];
			break;
		case 10:
			Score.sprite = changeScore [10];
			break;
		case 11:
			Score.sprite = changeScore [11];
			break;
		case 12:
			Score.sprite = changeScore [12];
			break;
		case 13:
			Score.sprite = changeScore [13];
			break;
		case 14:
			Score.sprite = changeScore [14];
			break;
		case 15:
			Score.sprite = changeScore [15];
			break;
		}
		PlaySoundScore();
	}

	void PlaySoundScore(){
		if (boolPlay) {
			GetComponent<AudioSource>().Play();
			GetComponent<AudioSource>().clip = audioScore;
			GetComponent<AudioSource>().Play();
			boolPlay = false;
		}
	}
}
