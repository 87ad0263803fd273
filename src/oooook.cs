using UnityEngine;

public class oooook : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update ()
	{
       // Written every frame while this object is active, so colorvoiture stays at 1.
       PlayerPrefs.SetInt("colorvoiture", 1);
	}
}
