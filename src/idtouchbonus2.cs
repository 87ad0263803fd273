/*
 * A click stores the picked bonus id from idtempbonus in slot idtouchbonus2, whatever idpneus
 * holds.
 */
using UnityEngine;

public class idtouchbonus2 : MonoBehaviour {
	public int idpneus;
	// Use this for initialization
	void Start () {
	}
	
	void OnMouseUp () {
		PlayerPrefs.SetInt("idtouchbonus2",PlayerPrefs.GetInt("idtempbonus"));
	}
}
