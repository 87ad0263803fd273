/*
 * Works like nouvjeu, but reads the checked key from intier, so each instance with a distinct key
 * writes its award data once.
 */
using UnityEngine;

public class nouvjeux : MonoBehaviour {
	public string cause = "";

	public string intier = "nouvellepartiejeu";

	void Start () {
		
	}

	void Update () {
		

		if (PlayerPrefs.GetInt (intier) == 12345) {
			
		}
		else {
			PlayerPrefs.SetInt (intier, 12345);
			PlayerPrefs.SetInt ("rajoutewp", 1);
			PlayerPrefs.SetString("causeaward", cause);
		}
		
	}


}
