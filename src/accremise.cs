using UnityEngine;

public class accremise : MonoBehaviour {

	// Use this for initialization
	void Start () {
        // Puts the game back at normal speed when this scene loads, whatever time scale was left
        // before.
        Time.timeScale = 1f;
    }
}
