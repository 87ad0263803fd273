using UnityEngine;

public class pneusvoiture : MonoBehaviour {

	public float thrust;
	public Rigidbody2D rb;
	
	// Use this for initialization
	void Start () {
		rb = GetComponent<Rigidbody2D>();
	
	}
	
	// Update is called once per frame
	void Update () {
		// Applied in Update, so the total push depends on frame rate; negative thrust pushes along
		// -right.
		rb.AddForce (transform.right * -thrust);
	
	}
}
