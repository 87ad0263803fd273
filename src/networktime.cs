/*
 * Counts the seconds left until 12:59:59 on the 12-hour clock. At 10:30:15 this is 2·3600 + 29·60
 * + 44 = 8984.
 */
using UnityEngine;

public class networktime : MonoBehaviour {

    public int restesec;
    public int restemin;
    public int resteheure;
    public int allrestesec;

    // Use this for initialization
    void Start () {
        restesec = -(int.Parse(System.DateTime.Now.ToString("ss")) - 59);
        restemin = -(int.Parse(System.DateTime.Now.ToString("mm")) - 59);
        resteheure = -(int.Parse(System.DateTime.Now.ToString("hh")) - 12);
        allrestesec = ((60 * restemin) + (3600 * resteheure) + restesec);
    }
	
	// Update is called once per frame
	void Update () {
	
	}
}
