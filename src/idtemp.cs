/*
 * At start, shows or hides this tyre choice, hiding it unless tutoriel equals 1234. A click
 * records its idpneus as idpneu, which touchpneu1 and touchpneu2 copy.
 */
using UnityEngine;

public class idtemp : MonoBehaviour {
	public int idpneus;
	// Use this for initialization
	void Start () {
		if (PlayerPrefs.GetInt("tutoriel")==1234) 
			{
				// Award 1 allows idpneus up to 3, award 2 up to 6, award 3 up to 9, and any award
				// above 3 allows all. An award of 0 or less leaves the scene's state unchanged.
				if (PlayerPrefs.GetInt("award")==1) 
					{
						gameObject.SetActive(false);
						if (idpneus<4){gameObject.SetActive(true);}
					}
				if (PlayerPrefs.GetInt("award")==2) 
					{
						gameObject.SetActive(false);
						if (idpneus<7){gameObject.SetActive(true);}
					}
				if (PlayerPrefs.GetInt("award")==3) 
					{
						gameObject.SetActive(false);
						if (idpneus<10){gameObject.SetActive(true);}
					}
				if (PlayerPrefs.GetInt("award")>3) 
					{
						gameObject.SetActive(true);
					}
			}
		else 
			{
				gameObject.SetActive(false);
			}
	}
	
	void OnMouseUp () {
		PlayerPrefs.SetInt("idpneu",idpneus);
	}
}
