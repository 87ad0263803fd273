using UnityEngine;

public class sppp : MonoBehaviour {

	public GameObject you ;
	// Use this for initialization
	void Start () {
		// Visible only when the saved level value is exactly 22, checked once at start.
		if (PlayerPrefs.GetInt ("wowniveau") == 22) {
						you.SetActive (true);
				} else {
						you.SetActive (false);
				}
	}
	
	// Update is called once per frame
	void Update () {

	}
}
