/*
 * Shows one of twelve tyre objects to match the tyre id stored for one slot. It rereads the id
 * every frame, so a click on touchpneu1 or touchpneu2 shows up right away. type picks the slot: 0
 * reads idpneutouch1 and 1 reads idpneutouch2. Each matching branch sets all twelve objects, so
 * the branches cannot conflict and only one matches in a frame. The ids come from idtemp's
 * idpneus, so the award level decides which ids idtemp offers.
 */
using UnityEngine;

public class pneu1 : MonoBehaviour {
	/// <summary>
	/// Any value other than 0 or 1 leaves valeur at its Inspector value, which Update then keeps
	/// using.
	/// </summary>
	public int type;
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
	public GameObject id34;

	/// <summary>
	/// Stored tyre id. Values outside 0 to 12 change nothing, so the objects stay as the last
	/// matching frame set them.
	/// </summary>
	public int valeur;
	// Use this for initialization
	void Start () {
		if (type==0) {valeur=PlayerPrefs.GetInt("idpneutouch1");}
		if (type==1) {valeur=PlayerPrefs.GetInt("idpneutouch2");}
	}
	
	// Update is called once per frame
	void Update () {
		if (type==0) {valeur=PlayerPrefs.GetInt("idpneutouch1");}
		if (type==1) {valeur=PlayerPrefs.GetInt("idpneutouch2");}
		// GetInt returns 0 for a slot that was never set, so this shows the same default object as
		// value 1.
		if (valeur==0) {
			id11.SetActive(true);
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
			id34.SetActive(false);
		}
		// From here each value shows one object in field order: 1, 2 and 3 give id11, id21 and
		// id31, and 4 starts the next group with id12.
		if (valeur==1) {
			id11.SetActive(true);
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
			id34.SetActive(false);
		}
		if (valeur==2) {
			id11.SetActive(false);
			id21.SetActive(true);
			id31.SetActive(false);
			id12.SetActive(false);
			id22.SetActive(false);
			id32.SetActive(false);
			id13.SetActive(false);
			id23.SetActive(false);
			id33.SetActive(false);
			id14.SetActive(false);
			id24.SetActive(false);
			id34.SetActive(false);
		}
		if (valeur==3) {
			id11.SetActive(false);
			id21.SetActive(false);
			id31.SetActive(true);
			id12.SetActive(false);
			id22.SetActive(false);
			id32.SetActive(false);
			id13.SetActive(false);
			id23.SetActive(false);
			id33.SetActive(false);
			id14.SetActive(false);
			id24.SetActive(false);
			id34.SetActive(false);
		}
		// Value 4 begins the second group of three, which runs from id12 to id32.
		if (valeur==4) {
			id11.SetActive(false);
			id21.SetActive(false);
			id31.SetActive(false);
			id12.SetActive(true);
			id22.SetActive(false);
			id32.SetActive(false);
			id13.SetActive(false);
			id23.SetActive(false);
			id33.SetActive(false);
			id14.SetActive(false);
			id24.SetActive(false);
			id34.SetActive(false);
		}
		if (valeur==5) {
			id11.SetActive(false);
			id21.SetActive(false);
			id31.SetActive(false);
			id12.SetActive(false);
			id22.SetActive(true);
			id32.SetActive(false);
			id13.SetActive(false);
			id23.SetActive(false);
			id33.SetActive(false);
			id14.SetActive(false);
			id24.SetActive(false);
			id34.SetActive(false);
		}
		if (valeur==6) {
			id11.SetActive(false);
			id21.SetActive(false);
			id31.SetActive(false);
			id12.SetActive(false);
			id22.SetActive(false);
			id32.SetActive(true);
			id13.SetActive(false);
			id23.SetActive(false);
			id33.SetActive(false);
			id14.SetActive(false);
			id24.SetActive(false);
			id34.SetActive(false);
		}
		// Values 7 to 9 cover id13, id23 and id33. idtemp shows tyre ids this high only from award
		// 3.
		if (valeur==7) {
			id11.SetActive(false);
			id21.SetActive(false);
			id31.SetActive(false);
			id12.SetActive(false);
			id22.SetActive(false);
			id32.SetActive(false);
			id13.SetActive(true);
			id23.SetActive(false);
			id33.SetActive(false);
			id14.SetActive(false);
			id24.SetActive(false);
			id34.SetActive(false);
		}
		if (valeur==8) {
			id11.SetActive(false);
			id21.SetActive(false);
			id31.SetActive(false);
			id12.SetActive(false);
			id22.SetActive(false);
			id32.SetActive(false);
			id13.SetActive(false);
			id23.SetActive(true);
			id33.SetActive(false);
			id14.SetActive(false);
			id24.SetActive(false);
			id34.SetActive(false);
		}
		if (valeur==9) {
			id11.SetActive(false);
			id21.SetActive(false);
			id31.SetActive(false);
			id12.SetActive(false);
			id22.SetActive(false);
			id32.SetActive(false);
			id13.SetActive(false);
			id23.SetActive(false);
			id33.SetActive(true);
			id14.SetActive(false);
			id24.SetActive(false);
			id34.SetActive(false);
		}
		// Values 10 to 12 cover id14, id24 and id34. idtemp shows these ids only when award is
		// above 3.
		if (valeur==10) {
			id11.SetActive(false);
			id21.SetActive(false);
			id31.SetActive(false);
			id12.SetActive(false);
			id22.SetActive(false);
			id32.SetActive(false);
			id13.SetActive(false);
			id23.SetActive(false);
			id33.SetActive(false);
			id14.SetActive(true);
			id24.SetActive(false);
			id34.SetActive(false);
		}
		if (valeur==11) {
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
			id24.SetActive(true);
			id34.SetActive(false);
		}
		// 12 is the highest value handled. A value such as 13 matches no branch and keeps whatever
		// objects the previous matching frame left on.
		if (valeur==12) {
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
			id34.SetActive(true);
		}
	}
}
