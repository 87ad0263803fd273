/*
 * Shows the highest rounded y that gameobject reaches while audiodujeu is 1, then writes that peak
 * to hauteurdujeudef every frame after play stops.
 */
using UnityEngine;

public class ht : MonoBehaviour {
    public GameObject gameobject;
	public int youyou = 0;

	void Start () {
	}
	
	void Update () {
		if (PlayerPrefs.GetInt("audiodujeu")==1) {
	
			if (youyou<Mathf.RoundToInt(gameobject.transform.position.y))
			{
				youyou = Mathf.RoundToInt(gameobject.transform.position.y);
			}
			GetComponent<TextMesh>().text = youyou.ToString();
		} else {
			PlayerPrefs.SetInt("hauteurdujeudef",youyou);
		}
	}
}
