using UnityEngine;

/// <summary>
/// Shows the "award" count as XP once, when the object starts.
/// </summary>
public class nombredexp : MonoBehaviour {
	// Use this for initialization
	void Start () {
		GetComponent<TextMesh>().text = ""+PlayerPrefs.GetInt("award")+" XP";
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
