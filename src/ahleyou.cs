/*
 * Unlocks this option once the stored award count passes ten times its ID, and on click records
 * the ID for colorvoiture to display.
 */
using UnityEngine;

public class ahleyou : MonoBehaviour {

	
	public int IDYOU;
	

	void Start () {


				if (IDYOU == 1 )
				{
				this.gameObject.SetActive(true);
				}
				else
				if (IDYOU *10 < PlayerPrefs.GetInt ("award") )
				{
				this.gameObject.SetActive(true);
				}
				else 
				{
				this.gameObject.SetActive(false);
				
				}
	

	
	}
	
	void OnMouseUp () {
	

	PlayerPrefs.SetInt ("colorvoiture", IDYOU);
	
	}


	
	
}
