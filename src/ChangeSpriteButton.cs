/*
 * Shows the hover sprite changeButton[1] while the pointer is over this object and changeButton[0]
 * otherwise, reassigning the sprite every frame.
 */
using UnityEngine;

public class ChangeSpriteButton : MonoBehaviour {

	public SpriteRenderer button;
	public Sprite[] changeButton;
	public bool touchButton;


	void Start () {
		
	}

	void Update () {

		if(touchButton)
		{
			button =GetComponent<SpriteRenderer>();
			button.sprite = changeButton[1];
		}
		else
		{
			button =GetComponent<SpriteRenderer>();
			button.sprite = changeButton[0];
		}
		
	}

	void OnMouseEnter()
	{
		touchButton=true;
	}
	
	void OnMouseExit()
	{
		touchButton=false;
	}
}
