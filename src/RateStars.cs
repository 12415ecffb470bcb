/*
 * Shows the current score as a number sprite and a rating of zero to three stars, reading
 * countScore from the coin's P_Score every frame. Scores 1 to 5 light one star, 6 to 10 light two,
 * 11 to 15 light three, and 0 lights none.
 */
using UnityEngine;

public class RateStars : MonoBehaviour {

	public SpriteRenderer[] star;
	public Sprite[] starOnOff;

	public SpriteRenderer score;
	public Sprite[] allScore;
	public int allScores;

	public GameObject Coin;
	private P_Score PS;

	void Start ()
	{
		PS = Coin.GetComponent<P_Score>();
	}

	void Update () {

		allScores = PS.countScore;

		// allScore needs 16 sprites, one per score from 0 to 15; a score outside that range
		// matches no case, so the last number and stars stay shown. For example, a score of 7
		// calls ViewStar2 and shows allScore[7].
		switch(allScores)
		{
		case 0 :
			score.sprite=allScore[0];
			ViewStar();
			break;

		case 1 :
			ViewStar1();
			score.sprite=allScore[1];
			break;

		case 2 :
			ViewStar1();
			score.sprite=allScore[2];
			break;

		case 3 :
			ViewStar1();
			score.sprite=allScore[3];
			break;

		case 4 :
			ViewStar1();
			score.sprite=allScore[4];
			break;

		case 5 :
			ViewStar1();
			score.sprite=allScore[5];
			break;

		case 6 :
			ViewStar2();
			score.sprite=allScore[6];
			break;

		case 7 :
			ViewStar2();
			score.sprite=allScore[7];
			break;

		case 8 :
			ViewStar2();
			score.sprite=allScore[8];
			break;

		case 9 :
			ViewStar2();
			score.sprite=allScore[9];
			break;

		case 10 :
			ViewStar2();
			score.sprite=allScore[10];
			break;

		case 11 :
			ViewStar3();
			score.sprite=allScore[11];
			break;

		case 12 :
			ViewStar3();
			score.sprite=allScore[12];
			break;

		case 13 :
			ViewStar3();
			score.sprite=allScore[13];
			break;

		case 14 :
			ViewStar3();
			score.sprite=allScore[14];
			break;

		case 15 :
			ViewStar3();
			score.sprite=allScore[15];
			break;
		}
	}

	/// <summary>
	/// starOnOff[0] is the unlit sprite and starOnOff[1] the lit one; each ViewStar method sets all
	/// three stars.
	/// </summary>
	void ViewStar ()
	{
		star[0].sprite=starOnOff[0];
		star[1].sprite=starOnOff[0];
		star[2].sprite=starOnOff[0];
	}

	void ViewStar1 ()
	{
		star[0].sprite=starOnOff[1];
		star[1].sprite=starOnOff[0];
		star[2].sprite=starOnOff[0];
	}

	void ViewStar2 ()
	{
		star[0].sprite=starOnOff[1];
		star[1].sprite=starOnOff[1];
		star[2].sprite=starOnOff[0];
	}

	void ViewStar3 ()
	{
		star[0].sprite=starOnOff[1];
		star[1].sprite=starOnOff[1];
		star[2].sprite=starOnOff[1];
	}
}
