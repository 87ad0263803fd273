/*
 * A click stores the picked bonus id from idtempbonus in slot idtouchbonus4, whatever idpneus
 * holds.
 */
using UnityEngine;

public class idtouchbonus4 : MonoBehaviour {
	public int idpneus;
	// Use this for initialization
	void Start () {
	}
	
	void OnMouseUp () {
		PlayerPrefs.SetInt("idtouchbonus4",PlayerPrefs.GetInt("idtempbonus"));
	}
}
