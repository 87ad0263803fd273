using UnityEngine;

public class awardactive : MonoBehaviour {

    public string cause = string.Empty;

	// Use this for initialization
	void Start () {
		// Only flags the award. The point itself is added by award.
		PlayerPrefs.SetInt("rajoutewp", 1);
        PlayerPrefs.SetString("causeaward",cause);
	}
	
	// Update is called once per frame
	void Update ()
	{
	} 
}
