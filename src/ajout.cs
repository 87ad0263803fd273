/*
 * On start, this marks an award as pending through "rajoutewp", records the cause text and adds
 * plus to "award". A megaboite that leaves the total above 150 also raises the three stored bonus
 * stats.
 */
using UnityEngine;

public class ajout : MonoBehaviour
{
public int plus;
public bool megaboite;
public string cause = "nouvelle boite";

	// Use this for initialization
	void Start () {
	PlayerPrefs.SetInt("rajoutewp", 1);
		 PlayerPrefs.SetString("causeaward", cause);
		 PlayerPrefs.SetInt("award", PlayerPrefs.GetInt("award") + plus);
		 
		 if(megaboite == true && PlayerPrefs.GetInt("award") > 150)
		  { 
		   PlayerPrefs.SetInt("tempsdusp", PlayerPrefs.GetInt("tempsdusp") + 1);
		   PlayerPrefs.SetInt("hautdusp", PlayerPrefs.GetInt("hautdusp") + 2);
		   PlayerPrefs.SetInt("vitessedusp", PlayerPrefs.GetInt("vitessedusp") + 7);
		   Debug.Log(PlayerPrefs.GetInt("tempsdusp"));
		  }
	}
	
	// Update is called once per frame
	void Update ()
	{
	} 
}
