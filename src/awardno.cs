using UnityEngine;

public class awardno : MonoBehaviour {
    public GameObject award;

	// Use this for initialization
	void Start () {
		// Shows award only while an award is still pending.
		if(PlayerPrefs.GetInt("rajoutewp") == 0)
		{
            award.SetActive (false);
		}
		else
		{
            award.SetActive (true);
		}

	}
	
	// Update is called once per frame
	void Update ()
	{
	} 
}
