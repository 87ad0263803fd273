using UnityEngine;

public class tempremetre : MonoBehaviour {
    // Use this for initialization
    void Start () {
        // Clears the daily guard, so scriptheure can grant an award again within the same hour.
        PlayerPrefs.SetInt("awardrecdecielce", 0);
    }

    // Update is called once per frame
    void Update () {
    
	}
}
