using UnityEngine;

/// <summary>
/// Resets the run state, then keeps the run active for four seconds per unit of "tempdujeu".
/// </summary>
public class manager : MonoBehaviour {
	public float temp;
	// Use this for initialization
	void Awake () {
		// Awake runs before other scripts' Start, so they read zeroed values.
		PlayerPrefs.SetInt("vitessedujeu",0);
		PlayerPrefs.SetInt("hautdujeu",0);
		PlayerPrefs.SetInt("tempdujeu",0);
	}
	
	// Update is called once per frame
	void Update () {
		// With "tempdujeu" at 3 the run lasts 12 seconds; at 0 it ends on the first frame with
		// time accumulated.
		if (temp>(4*PlayerPrefs.GetInt("tempdujeu"))) {
			PlayerPrefs.SetInt("hautdujeu",0);
			PlayerPrefs.SetInt("vitessedujeu",0);
			// "audiodujeu" 0 marks the run as over for the counters and result box.
			PlayerPrefs.SetInt("audiodujeu",0);
		} else {
		PlayerPrefs.SetInt("audiodujeu",1);
		temp=temp+Time.deltaTime;
		}
	}
}
