/*
 * Shows at most one of eighteen bonus icons, chosen by the number stored under idtouchbonus plus
 * bonusno. With jeu set, the choice is made once in Start. Without jeu, Update redoes it every
 * frame, so a new pick written by the idtouchbonus scripts appears at once. Each pass hides all
 * eighteen objects before enabling one, so no icon from an earlier pick stays on.
 */
using UnityEngine;

public class bonus1 : MonoBehaviour {
	public GameObject id11;
	public GameObject id21;
	public GameObject id31;
	public GameObject id12;
	public GameObject id22;
	public GameObject id32;
	public GameObject id13;
	public GameObject id23;
	public GameObject id33;
	public GameObject id14;
	public GameObject id24;
	public GameObject nouvid12;
	public GameObject nouvid13;
	public GameObject nouvid14;
	public GameObject nouvid15;
	public GameObject nouvid21;
	public GameObject nouvid22;
	public GameObject nouvid23;

	/// <summary>
	/// Last value read. Only 1 to 18 enable an icon; any other value, including 0 for a key never
	/// set, leaves every icon hidden.
	/// </summary>
	public int valeur;
	/// <summary>
	/// Slot number appended to the key; for example, 3 reads idtouchbonus3.
	/// </summary>
	public int bonusno;
	/// <summary>
	/// True sets the icon once in Start; false refreshes it every frame in Update.
	/// </summary>
	public bool jeu;
	// Use this for initialization
	void Start () {
		if (jeu) {
			id11.SetActive(false);
			id21.SetActive(false);
			id31.SetActive(false);
			id12.SetActive(false);
			id22.SetActive(false);
			id32.SetActive(false);
			id13.SetActive(false);
			id23.SetActive(false);
			id33.SetActive(false);
			id14.SetActive(false);
			id24.SetActive(false);
			nouvid12.SetActive(false);
			nouvid13.SetActive(false);
			nouvid14.SetActive(false);
			nouvid15.SetActive(false);
			nouvid21.SetActive(false);
			nouvid22.SetActive(false);
			nouvid23.SetActive(false);
			// Values follow field order, not the digits in the names: 1 to 3 give id11, id21 and
			// id31, 4 gives id12, 10 gives id14, and 12 gives nouvid12.
			valeur=PlayerPrefs.GetInt("idtouchbonus"+bonusno+"");
			if (valeur==1) {id11.SetActive(true);}
			if (valeur==2) {id21.SetActive(true);}
			if (valeur==3) {id31.SetActive(true);}
			if (valeur==4) {id12.SetActive(true);}
			if (valeur==5) {id22.SetActive(true);}
			if (valeur==6) {id32.SetActive(true);}
			if (valeur==7) {id13.SetActive(true);}
			if (valeur==8) {id23.SetActive(true);}
			if (valeur==9) {id33.SetActive(true);}
			if (valeur==10) {id14.SetActive(true);}
			if (valeur==11) {id24.SetActive(true);}
			if (valeur==12) {nouvid12.SetActive(true);}
			if (valeur==13) {nouvid13.SetActive(true);}
			if (valeur==14) {nouvid14.SetActive(true);}
			if (valeur==15) {nouvid15.SetActive(true);}
			if (valeur==16) {nouvid21.SetActive(true);}
			if (valeur==17) {nouvid22.SetActive(true);}
			if (valeur==18) {nouvid23.SetActive(true);}
		}
	}
	
	// Update is called once per frame
	void Update () {
		// This read runs every frame in both modes, so valeur tracks the stored pick even when jeu
		// keeps the display fixed.
		valeur=PlayerPrefs.GetInt("idtouchbonus"+bonusno+"");
		if (!jeu) {
			// Everything is hidden first, so when the stored value changes between frames the old
			// icon turns off and only the new one shows.
			id11.SetActive(false);
			id21.SetActive(false);
			id31.SetActive(false);
			id12.SetActive(false);
			id22.SetActive(false);
			id32.SetActive(false);
			id13.SetActive(false);
			id23.SetActive(false);
			id33.SetActive(false);
			id14.SetActive(false);
			id24.SetActive(false);
			nouvid12.SetActive(false);
			nouvid13.SetActive(false);
			nouvid14.SetActive(false);
			nouvid15.SetActive(false);
			nouvid21.SetActive(false);
			nouvid22.SetActive(false);
			nouvid23.SetActive(false);
			valeur=PlayerPrefs.GetInt("idtouchbonus"+bonusno+"");
			if (valeur==1) {id11.SetActive(true);}
			if (valeur==2) {id21.SetActive(true);}
			if (valeur==3) {id31.SetActive(true);}
			if (valeur==4) {id12.SetActive(true);}
			if (valeur==5) {id22.SetActive(true);}
			if (valeur==6) {id32.SetActive(true);}
			if (valeur==7) {id13.SetActive(true);}
			if (valeur==8) {id23.SetActive(true);}
			if (valeur==9) {id33.SetActive(true);}
			if (valeur==10) {id14.SetActive(true);}
			if (valeur==11) {id24.SetActive(true);}
			if (valeur==12) {nouvid12.SetActive(true);}
			if (valeur==13) {nouvid13.SetActive(true);}
			if (valeur==14) {nouvid14.SetActive(true);}
			if (valeur==15) {nouvid15.SetActive(true);}
			if (valeur==16) {nouvid21.SetActive(true);}
			if (valeur==17) {nouvid22.SetActive(true);}
			if (valeur==18) {nouvid23.SetActive(true);}
		}	
	}
}
