/*
 * A click copies the last chosen tyre id, idpneu, into idpneutouch1, which pneu1 reads.
 */
using UnityEngine;

public class touchpneu1 : MonoBehaviour {
	void OnMouseUp () {
		PlayerPrefs.SetInt("idpneutouch1",PlayerPrefs.GetInt("idpneu"));
	}
}
