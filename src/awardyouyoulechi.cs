/*
 * Sends the player back to acceuil unless an award is pending. Otherwise it clears the pending
 * flag and the "att" text. For each threshold exceeded (30, 60, 90) whose level flag is not yet
 * 1234, it sets the flag and requests that level's scene. Unlike award, it adds no point.
 */
using UnityEngine;

public class awardyouyoulechi : MonoBehaviour {

	// Use this for initialization
	void Start () {
	if(PlayerPrefs.GetInt("rajoutewp") != 1)
		{
		Application.LoadLevel("acceuil");
		 }

	if(PlayerPrefs.GetInt("rajoutewp") == 1)

		{
		Debug.Log(PlayerPrefs.GetInt("award"));
		PlayerPrefs.SetInt("rajoutewp", 0);

	if(PlayerPrefs.GetInt("award") > 30 && PlayerPrefs.GetInt("awrdniv2") != 1234)
	{ 
		PlayerPrefs.SetInt("awrdniv2", 1234);
		Application.LoadLevel("niv2");
	}

	if(PlayerPrefs.GetInt("award") > 60 && PlayerPrefs.GetInt("awrdniv3") != 1234)
	{ 
		PlayerPrefs.SetInt("awrdniv3", 1234);
		Application.LoadLevel("niv3");
	}

	if(PlayerPrefs.GetInt("award") > 90 && PlayerPrefs.GetInt("awrdniv4") != 1234)
	{ 
		PlayerPrefs.SetInt("awrdniv4", 1234);
		Application.LoadLevel("niv4");
	}

		PlayerPrefs.SetInt("rajoutewp", 0);
		PlayerPrefs.SetString("att", string.Empty);
		}
		}
	
	// Update is called once per frame
	void Update () {
	}
}
