/*
 * On the first run only, this stores 1234 under "tutoriel" and loads _nextScene. Later runs stay
 * in the current scene.
 */
using UnityEngine;

public class tutoriel : MonoBehaviour
{
public string _nextScene = string.Empty;
	
	// Use this for initialization
	void Start ()
	{
	 if(PlayerPrefs.GetInt("tutoriel") == 1234)
		{
		}
	  else
		{
		PlayerPrefs.SetInt("tutoriel", 1234);
		Application.LoadLevel(_nextScene);
		 }
	}
}
