/*
 * Scrolls the object right each frame at a speed taken from the stored game speed, and jumps it
 * back to x -32.83 once it passes 36.
 */
using UnityEngine;

public class bas : MonoBehaviour {

	public int deplacerx;
	public int type;




	// Update is called once per frame
	void Update () {
	
		if (type == 0) {
				 deplacerx = PlayerPrefs.GetInt ("vitessedujeu") * 2;
		}
		else {
				// This is integer division, so a stored speed of 3 gives 1.
				deplacerx = PlayerPrefs.GetInt ("vitessedujeu") / 2;
		}
			transform.Translate (Vector3.right * deplacerx * Time.deltaTime);
	
		if (transform.position.x > 36) {
			transform.position = new Vector3 (-32.83f,transform.position.y,transform.position.z);
}
}
}
