/*
 * A click copies idpneu into idpneutouch2, which pneu2 reads and pneu1 reads when type is 1.
 */
using UnityEngine;

public class touchpneu2 : MonoBehaviour {
	void OnMouseUp () {
		PlayerPrefs.SetInt("idpneutouch2",PlayerPrefs.GetInt("idpneu"));
	}
}
