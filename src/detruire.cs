using UnityEngine;

public class detruire : MonoBehaviour {

	// Use this for initialization
	void Start () {
// Looks the objects up by exact name, so renaming them in a scene breaks this.
Destroy(GameObject.Find("audiodujeu"));
        Destroy(GameObject.Find("Scoreboard"));
	}
	
	// Update is called once per frame
	void Update ()
	{
	} 
}
