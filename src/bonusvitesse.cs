/*
 * Adds a single speed boost to the shared vitessedujeu on the tenth Update. The boost is half of
 * vitessedusp when youyoubool is set and vitesse_en_plus otherwise. Setting youyou2 stops it from
 * being applied again.
 */
using UnityEngine;

public class bonusvitesse : MonoBehaviour {
	public int vitesse_en_plus;
	public int youyou;
	public int youyou2;
	public bool youyoubool;

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		if (youyou<10) 
		{
			youyou=youyou+1;
		}
		if (youyou==10 && youyou2==0) {
			youyou2=1;
			if (youyoubool) {
				// This is integer division, so a vitessedusp of 7 adds 3.
				PlayerPrefs.SetInt("vitessedujeu",PlayerPrefs.GetInt("vitessedujeu")+PlayerPrefs.GetInt("vitessedusp")/2);
			} else {
				PlayerPrefs.SetInt("vitessedujeu",PlayerPrefs.GetInt("vitessedujeu") + vitesse_en_plus);
			}
		}
	}
}
