/*
 * Shows one of twelve tyre objects to match the id stored in idpneutouch2. It rereads the id every
 * frame, so a click on touchpneu2 appears right away. Each matching branch sets all twelve
 * objects, so only one stays visible after any branch runs. Unlike pneu1 there is no branch for 0,
 * so until a tyre is stored the objects keep their scene state.
 */
using UnityEngine;

public class pneu2 : MonoBehaviour {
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
	/// <summary>
	/// Field order matters: a valeur of n enables the n-th field as listed, from 1 to 12.
	/// </summary>
	public GameObject id34;
	
	/// <summary>
	/// Stored tyre id. Only 1 to 12 change the display; any other value keeps the previous frame's
	/// objects.
	/// </summary>
	public int valeur;
	// Use this for initialization
	void Start () {
		// This only seeds the field, because Update reads the key again before using it.
		valeur=PlayerPrefs.GetInt("idpneutouch2");
	}
	
	// Update is called once per frame
	void Update () {
		// Read fresh each frame so the display follows touchpneu2 copying idpneu into this key.
		valeur=PlayerPrefs.GetInt("idpneutouch2");
		// 1, 2 and 3 give id11, id21 and id31, then 4 to 6 give id12 to id32, and so on up to
		// id34.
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
		// Values 10 to 12 cover id14, id24 and id34, which idtemp shows only when award is above
		// 3.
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
		// 12 is the top value handled, so 13 or a negative value matches no branch.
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
