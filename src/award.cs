/*
 * On start, if an award is pending ("rajoutewp" is 1), this adds one point to "award" and clears
 * the pending flag. Then, for every threshold exceeded (30, 90, 130, 200) whose level flag is not
 * yet 1234, it sets that flag and requests the matching level scene.
 */
using UnityEngine;

public class award : MonoBehaviour {
   
	// Use this for initialization
	void Start ()
	{

	 if(PlayerPrefs.GetInt("rajoutewp") == 1)

		{
		PlayerPrefs.SetInt("award", PlayerPrefs.GetInt("award") + 1);
		Debug.Log(PlayerPrefs.GetInt("award"));
		PlayerPrefs.SetInt("rajoutewp", 0);

	if(PlayerPrefs.GetInt("award") > 30 && PlayerPrefs.GetInt("awrdniv2") != 1234)
	{ 
		PlayerPrefs.SetInt("awrdniv2", 1234);
		Application.LoadLevel("niv2");
	}

	if(PlayerPrefs.GetInt("award") > 90 && PlayerPrefs.GetInt("awrdniv3") != 1234)
	{ 
		PlayerPrefs.SetInt("awrdniv3", 1234);
		Application.LoadLevel("niv3");
	}

	if(PlayerPrefs.GetInt("award") > 130 && PlayerPrefs.GetInt("awrdniv4") != 1234)
	{ 
		PlayerPrefs.SetInt("awrdniv4", 1234);
		Application.LoadLevel("niv4");
	}

	if(PlayerPrefs.GetInt("award") > 200 && PlayerPrefs.GetInt("awrdniv5") != 1234)
	{ 
		PlayerPrefs.SetInt("awrdniv5", 1234);
		Application.LoadLevel("niv5");
	}
				}
		}
	
	// Update is called once per frame
	void Update () {
	}
}
