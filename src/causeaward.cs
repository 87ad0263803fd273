using UnityEngine;

public class causeaward : MonoBehaviour {
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
    // Read again every frame, so a cause set later in the scene still shows up.
    GetComponent<TextMesh>().text = PlayerPrefs.GetString("causeaward");
	}
}
