using UnityEngine;

/// <summary>
/// Shows the current game speed, freezing and storing it when the run ends.
/// </summary>
public class vitesse : MonoBehaviour {
	public int vts;
	// Use this for initialization
	void Start () {
		vts=PlayerPrefs.GetInt("vitessedujeu");
	}
	
	// Update is called once per frame
	void Update () {
		GetComponent<TextMesh>().text = vts.ToString();
		// vts is not refreshed after the run ends, so the stored value is the last speed seen
		// while running.
		if (PlayerPrefs.GetInt("audiodujeu")==0) {
			PlayerPrefs.SetInt("vitessedujeudef",vts);
		} else {
			vts=PlayerPrefs.GetInt("vitessedujeu");
		}
	}
}
