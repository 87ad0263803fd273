using UnityEngine;

/// <summary>
/// Each frame, forces vertical velocity to the stored height boost while it is positive.
/// </summary>
public class hauteur : MonoBehaviour {
	public Rigidbody2D rigidbod2D;
	// Use this for initialization
	void Start () {
	}

	// Update is called once per frame
	void Update () {
		// Zero or negative leaves the body's vertical velocity to physics.
		if (PlayerPrefs.GetFloat("hautdujeu")>0) {
			rigidbod2D = GetComponent<Rigidbody2D>();
			Vector2 velo=rigidbod2D.velocity;
			velo.y=PlayerPrefs.GetFloat("hautdujeu");
			rigidbod2D.velocity=velo;
		}
	}

}
