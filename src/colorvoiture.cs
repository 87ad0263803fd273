/*
 * Each frame hides all twenty-five assigned objects, then reads the stored choice that ahleyou's
 * OnMouseUp writes and reactivates only the matching object. Values 1 to 12 map to you1 to you12,
 * 13 to 24 map to ahyou1 to ahyou12, and 25 maps to spp. Any other value, including the 0 returned
 * when the key was never saved, leaves everything hidden.
 */
using UnityEngine;

public class colorvoiture : MonoBehaviour {
	/// <summary>
	/// This holds a copy of the stored choice and is overwritten every frame, so a value set in the
	/// Inspector does not last.
	/// </summary>
	public int you ;
	public GameObject you1;
	public GameObject you2;
	public GameObject you3;
	public GameObject you4;
	public GameObject you5;
	public GameObject you6;
	public GameObject you7;
	public GameObject you8;
	public GameObject you9;
	public GameObject you10;
	public GameObject you11;
	public GameObject you12;
	public GameObject ahyou1;
	public GameObject ahyou2;
	public GameObject ahyou3;
	public GameObject ahyou4;
	public GameObject ahyou5;
	public GameObject ahyou6;
	public GameObject ahyou7;
	public GameObject ahyou8;
	public GameObject ahyou9;
	public GameObject ahyou10;
	public GameObject ahyou11;
	public GameObject ahyou12;
	public GameObject spp;

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		// Clearing everything first means at most one object is active, even after the stored
		// choice changes. All twenty-five fields must be assigned before Update runs.
		you1.SetActive (false);
		you2.SetActive (false);
		you3.SetActive (false);
		you4.SetActive (false);
		you5.SetActive (false);
		you6.SetActive (false);
		you7.SetActive (false);
		you8.SetActive (false);
		you9.SetActive (false);
		you10.SetActive (false);
		you11.SetActive (false);
		you12.SetActive (false);
		ahyou1.SetActive (false);
		ahyou2.SetActive (false);
		ahyou3.SetActive (false);
		ahyou4.SetActive (false);
		ahyou5.SetActive (false);
		ahyou6.SetActive (false);
		ahyou7.SetActive (false);
		ahyou8.SetActive (false);
		ahyou9.SetActive (false);
		ahyou10.SetActive (false);
		ahyou11.SetActive (false);
		ahyou12.SetActive (false);
		spp.SetActive (false);
		you = PlayerPrefs.GetInt ("colorvoiture");
	
		if (you == 1) {
						you1.SetActive (true);
				}
		if (you == 2) {
				you2.SetActive (true);
		}
		if (you == 3) {
				you3.SetActive (true);
		}
		if (you == 4) {
				you4.SetActive (true);
		}
		if (you == 5) {
				you5.SetActive (true);
		}
		if (you == 6) {
				you6.SetActive (true);
		}
		if (you == 7) {
				you7.SetActive (true);
		}
		if (you == 8) {
				you8.SetActive (true);
		}
		if (you == 9) {
				you9.SetActive (true);
		}
		if (you == 10) {
				you10.SetActive (true);
		}
		if (you == 11) {
				you11.SetActive (true);
		}
		if (you == 12) {
				you12.SetActive (true);
		}
		// The second group is offset by twelve, so a stored 14 selects ahyou2.
		if (you == 13) {
			ahyou1.SetActive (true);
		}
		if (you == 14) {
			ahyou2.SetActive (true);
		}
		if (you == 15) {
			ahyou3.SetActive (true);
		}
		if (you == 16) {
			ahyou4.SetActive (true);
		}
		if (you == 17) {
			ahyou5.SetActive (true);
		}
		if (you == 18) {
			ahyou6.SetActive (true);
		}
		if (you == 19) {
			ahyou7.SetActive (true);
		}
		if (you == 20) {
			ahyou8.SetActive (true);
		}
		if (you == 21) {
			ahyou9.SetActive (true);
		}
		if (you == 22) {
			ahyou10.SetActive (true);
		}
		if (you == 23) {
			ahyou11.SetActive (true);
		}
		if (you == 24) {
			ahyou12.SetActive (true);
		}
		// Only 25 reaches spp, and 26 or above matches nothing.
		if (you == 25) {
			spp.SetActive (true);
		}

		
		
		
	
	}

}
