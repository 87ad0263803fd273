using UnityEngine;

public class rotationpneu : MonoBehaviour {

	public int youyou = 200;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

		// Rotation in degrees per second is game speed times 300, e.g. speed 2 gives 600.
		youyou = PlayerPrefs.GetInt ("vitessedujeu") *300;


		transform.Rotate (new Vector3 (0, 0, youyou) * Time.deltaTime);
	
	}
}
