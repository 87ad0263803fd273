using UnityEngine;

/// <summary>
/// Counts whole seconds during the run, then keeps writing the total to "tempsdujeu".
/// </summary>
public class hauteure : MonoBehaviour {
	public float temp;
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		if (PlayerPrefs.GetInt("audiodujeu")==1) {
			temp=temp+Time.deltaTime;
			GetComponent<TextMesh>().text = Mathf.RoundToInt(temp).ToString();
		}
		else {
			// Written every frame after the run, not once.
			PlayerPrefs.SetInt("tempsdujeu", Mathf.RoundToInt(temp));
		}
	}
}
