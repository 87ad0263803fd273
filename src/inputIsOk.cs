/*
 * Each frame shows myObject unless the saved pseudonym equals the literal JoueurNon.
 */
using UnityEngine;

public class inputIsOk : MonoBehaviour {

	public GameObject myObject;
	
	void Update () 
	{
		if(PlayerPrefs.GetString ("pseudodujeu") != "JoueurNon") {
			myObject.SetActive(true);
		}
		else {
			myObject.SetActive(false);
		}
	
	}



}
