/*
 * Releasing a mouse click on this object loads the scene named by sceneName.
 */
using UnityEngine;

[System.Serializable]
public class mouseClic : MonoBehaviour {


	public string sceneName = "scene" ;

	public void OnMouseUp (){
		Application.LoadLevel (sceneName);
	}


}
