using UnityEngine;

[System.Serializable]
public class AudioController : MonoBehaviour {
	/// <summary>
	/// Set in the Inspector; nothing in this class reads it.
	/// </summary>
	public GameObject targetObject ;

	// Use this for initialization
	public void  Start () {
	
	}

}
