/*
 * A click stores the picked bonus id from idtempbonus in slot idtouchbonus3, whatever idpneus
 * holds.
 */
using UnityEngine;

public class idtouchbonus3 : MonoBehaviour {
	public int idpneus;
	// Use this for initialization
	void Start () {
	}
	
	void OnMouseUp () {
		PlayerPrefs.SetInt("idtouchbonus3",PlayerPrefs.GetInt("idtempbonus"));
	}
}
