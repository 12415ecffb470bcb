/*
 * A left or right arrow that cycles G_MenuLokomotif.chooseLokomotif through 0 to 3. boolRight, set
 * per instance, decides whether this object is the right arrow, stepping forward, or the left
 * arrow, stepping back. Pressing shows the pressed sprite and plays the press sound; releasing
 * over the object restores the sprite, plays the click and steps the index.
 */
using UnityEngine;

public class G_ChooseLokomotif : MonoBehaviour {

	public SpriteRenderer buttonRight;
	public Sprite[] changeButtonRight;

	public SpriteRenderer buttonLeft;
	public Sprite[] changeButtonLeft;

	public bool boolChoose;
	public bool boolRight;

	public GameObject scriptLokomotif;
	public G_MenuLokomotif GML;

	//Audio
	public GameObject audioSFX;
	private A_SFX AS;

	void Start ()
	{
		scriptLokomotif = GameObject.Find("BG_Garage");
		GML=scriptLokomotif.GetComponent<G_MenuLokomotif>();
		AS= audioSFX.GetComponent<A_SFX>();
	}

	void Update () {
		
		if(boolChoose)
		{
			if(Input.GetMouseButtonUp(0))
			{
				AS.boolPlayClick=true;
				
				if(boolRight)
				{
				buttonRight =GetComponent<SpriteRenderer>();
				buttonRight.sprite = changeButtonRight[0];
				// Wraps past the top: at 3, a right step gives 4, which is reset to 0.
				GML.chooseLokomotif++;
					if(GML.chooseLokomotif>3)
					{
						GML.chooseLokomotif=0;
					}
				boolChoose=false;
				}
				else
				{
					buttonLeft =GetComponent<SpriteRenderer>();
					buttonLeft.sprite = changeButtonLeft[0];
					// Wraps below zero: at 0, a left step gives -1, which becomes 3.
					GML.chooseLokomotif--;
					if(GML.chooseLokomotif<0)
					{
						GML.chooseLokomotif=3;
					}
					boolChoose=false;
				}
			}

			if(Input.GetMouseButtonDown(0))
			{
				if(boolRight)
				{
					buttonRight =GetComponent<SpriteRenderer>();
					buttonRight.sprite = changeButtonRight[1];
					AS.boolPlay=true;
				}
				else
				{
					buttonLeft =GetComponent<SpriteRenderer>();
					buttonLeft.sprite = changeButtonLeft[1];
					AS.boolPlay=true;
				}
			}
		}
	}

	void OnMouseDown()
	{
		if(boolRight)
			{
			boolChoose=true;
			}
		else
			{
			boolChoose=true;
			}
		
	}
	
	void OnMouseExit()
	{
		if(boolRight)
			{
			boolChoose=false;
			}
		else
			{
			boolChoose=false;
			}
	}	
}
