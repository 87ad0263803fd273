/*
 * The first Update that finds nouvellepartiejeu not equal to 12345 sets it to 12345, sets
 * rajoutewp to 1 and records cause. Later frames do nothing.
 */
using UnityEngine;

public class nouvjeu : MonoBehaviour {

	public string cause = "";

	void Start () {
	
	}
	

	void Update () {

		if (PlayerPrefs.GetInt ("nouvellepartiejeu") == 12345) {


				}
		else {
				PlayerPrefs.SetInt ("nouvellepartiejeu", 12345);
				PlayerPrefs.SetInt ("rajoutewp", 1);
				PlayerPrefs.SetString("causeaward", cause);
		}

	}


}
