/*
 * Releasing the mouse on this object sets the global time scale to XX; 0 freezes scaled time.
 */
using UnityEngine;

public class timebtn : MonoBehaviour {
	public float XX = 1;
	
	void OnMouseUp(){
		Time.timeScale = XX;
		}
}
