/*
 * Shows the locomotive matching chooseLokomotif. For indices 0 to 3, each frame activates the
 * chosen index's text and head objects and deactivates the other three pairs, so one pair is
 * visible. G_ChooseLokomotif changes the index and keeps it within 0 to 3.
 */
using UnityEngine;

public class G_MenuLokomotif : MonoBehaviour {

	public GameObject[] textLokomotif;
	public GameObject[] headLokomotif;

	public int chooseLokomotif;
	
	void Start () {
	
	}
	

	void Update () {
	
		// Both arrays need at least four elements; an index outside 0 to 3 leaves the objects as
		// they are. For example, index 2 activates textLokomotif[2] and headLokomotif[2] and hides
		// 0, 1 and 3.
		switch(chooseLokomotif)
		{
			case 0 :
			textLokomotif[0].SetActive(true);
			headLokomotif[0].SetActive(true);

			textLokomotif[1].SetActive(false);
			headLokomotif[1].SetActive(false);
			textLokomotif[2].SetActive(false);
			headLokomotif[2].SetActive(false);
			textLokomotif[3].SetActive(false);
			headLokomotif[3].SetActive(false);
			break;

			case 1 :
			textLokomotif[0].SetActive(false);
			headLokomotif[0].SetActive(false);

			textLokomotif[1].SetActive(true);
			headLokomotif[1].SetActive(true);

			textLokomotif[2].SetActive(false);
			headLokomotif[2].SetActive(false);
			textLokomotif[3].SetActive(false);
			headLokomotif[3].SetActive(false);
			break;

			case 2 :
			textLokomotif[0].SetActive(false);
			headLokomotif[0].SetActive(false);
			textLokomotif[1].SetActive(false);
			headLokomotif[1].SetActive(false);

			textLokomotif[2].SetActive(true);
			headLokomotif[2].SetActive(true);

			textLokomotif[3].SetActive(false);
			headLokomotif[3].SetActive(false);
			break;

			case 3 :
			textLokomotif[0].SetActive(false);
			headLokomotif[0].SetActive(false);
			textLokomotif[1].SetActive(false);
			headLokomotif[1].SetActive(false);
			textLokomotif[2].SetActive(false);
			headLokomotif[2].SetActive(false);

			textLokomotif[3].SetActive(true);
			headLokomotif[3].SetActive(true);
			break;

		}
		
	}
}
