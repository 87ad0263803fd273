using UnityEngine;

/// <summary>
/// Stores this button's bonus id as the pending choice before a slot is tapped.
/// </summary>
public class idtempbonus : MonoBehaviour {
	public int idpneus;
	// Use this for initialization
	void Start () {
	}
	
	void OnMouseUp () {
		PlayerPrefs.SetInt("idtempbonus",idpneus);
	}
}
