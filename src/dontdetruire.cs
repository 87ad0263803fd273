using UnityEngine;

public class dontdetruire : MonoBehaviour {

	// Use this for initialization
	void Awake () {
	// Keeps this object across scene loads. Loading this scene again adds another copy.
	DontDestroyOnLoad(transform.gameObject);
	}
	
	// Update is called once per frame
	void Update ()
	{
	} 
}
