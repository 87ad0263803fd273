/*
 * Hides boite when a mouse press that began on this object's collider is released.
 */
using UnityEngine;

public class fermerboite : MonoBehaviour {
	public GameObject boite;
	
	void OnMouseUp() {
		boite.SetActive (false);
	}
}
