using UnityEngine;

public class retourne : MonoBehaviour {
public string youyou = "acceuil";

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	 // On Android the back button reads as Escape, so pressing back opens youyou.
	 if (Input.GetKeyDown (KeyCode.Escape)) {
            Application.LoadLevel(youyou);}
	}
}
