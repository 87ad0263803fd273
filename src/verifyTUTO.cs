using UnityEngine;

/// <summary>
/// Loads the "tuto" scene once, on the first frame where the 1234 marker is missing.
/// </summary>
public class verifyTUTO : MonoBehaviour {

	// Use this for initialization
	void Start () {
		}
		
		// Update is called once per frame
		void Update () {
		
		if (PlayerPrefs.GetInt ("tutoriel") == 1234) {
			
		}
		else {
			
			// Set before loading so the next scene does not redirect again.
			PlayerPrefs.SetInt("tutoriel", 1234);
			
			Application.LoadLevel("tuto");
		}
		
	}

}
