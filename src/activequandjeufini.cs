/*
 * One second after start, this activates GO if the "audiodujeu" pref is 0 and then stops checking.
 * While the pref is non-zero, it hides GO every frame.
 */
using UnityEngine;
using System.Collections;

public class activequandjeufini : MonoBehaviour {
    public bool youyou;
    public GameObject GO;

	// Use this for initialization
	void Start ()
	{
        youyou = true;
        StartCoroutine(AttendreUneSeconde());
    }

    IEnumerator AttendreUneSeconde()
    {
        yield return new WaitForSeconds(1);
        youyou = false;
    }

    // Update is called once per frame
    void Update ()
	{
		if(youyou==false)
		 {
		   if(PlayerPrefs.GetInt("audiodujeu")==0)
			 {
			   youyou = true;
			   GO.SetActive(true);
			 }
		   else
		     {
		      GO.SetActive(false);
		     }
	 
		 }
    }
}
