/*
 * A click stores the picked bonus id from idtempbonus under idtouchbonus plus idpneus, which
 * bonus1 reads.
 */
using UnityEngine;

public class idtouchbonus1 : MonoBehaviour {
	public int idpneus;
	// Use this for initialization
	void Start () {
	}
	
	void OnMouseUp () {
		PlayerPrefs.SetInt("idtouchbonus"+idpneus+"",PlayerPrefs.GetInt("idtempbonus"));
	}
}
