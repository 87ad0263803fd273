/*
 * Runs the same one-shot check as nouvjeu, but keyed on nouvellepartiejeu2, so the two fire
 * independently of each other.
 */
using UnityEngine;

public class nouvjeu2 : MonoBehaviour {

	public string cause = "";
	void Start () {
		
	}

	void Update () {
		
		if (PlayerPrefs.GetInt ("nouvellepartiejeu2") == 12345 ) {
			

			
		}
		else {
			PlayerPrefs.SetInt ("nouvellepartiejeu2", 12345);
			PlayerPrefs.SetInt ("rajoutewp", 1);
			PlayerPrefs.SetString("causeaward", cause);
		}
		
	}
}
