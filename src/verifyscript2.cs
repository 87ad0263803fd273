using UnityEngine;

public class verifyscript2 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		// Sends the player to "acceuil" every frame while both award and tutorial are still 0.
		if(PlayerPrefs.GetInt ("award") == 0 && PlayerPrefs.GetInt ("tutoriel") == 0) {
			Application.LoadLevel("acceuil");
		}
	

}
}
