/*
 * Quits the application when a click that began on this object is released before the pointer
 * leaves it.
 */
using UnityEngine;

public class ButtonExit : MonoBehaviour {

	public bool boolMouse;

	void Update () {

		if(boolMouse && Input.GetMouseButtonUp(0))
			{
			Application.Quit();
			}
		}

	void OnMouseDown()
	{
		boolMouse=true;
	}
	
	void OnMouseExit()
	{
		boolMouse=false;
	}

}
