/*
 * Drives a rigidbody from horizontal and vertical input each physics step and counts pickups
 * entered as triggers, showing the score in a label and activating the win object at eight;
 * pickups hit as solid colliders are destroyed unscored.
 */
using UnityEngine;
using UnityEngine.UI;

public class player : MonoBehaviour {
	private Rigidbody rb;
	public int Force = 5;
	public Text text;
	public GameObject wintext;
	private int score;

	/*
	* init at start
	*/
	void Start () {
		Cursor.visible = false;
		rb = GetComponent<Rigidbody>();
	}

	/*
	* main game loop
	*/
	void FixedUpdate () {
		float moveHor = Input.GetAxis ("Horizontal");
		float moveVer = Input.GetAxis ("Vertical");
		rb.AddForce (new Vector3 (moveHor, 0, moveVer)*Force);
	}

	/* 
	* remove pickup on collision
	*/
	void OnCollisionEnter(Collision collision) {
		if (collision.collider.tag == "Pickup")
			Destroy(collision.collider.gameObject);
	}

	/*
	* collect pickup on trigger and update score
	*/
	void OnTriggerEnter(Collider collider) {
		if (collider.tag == "Pickup") {
			score++;
			text.text = score.ToString ();
			// Score rises by one per pickup, so this exact match fires only once.
			if (score == 8) {
				wintext.SetActive (true);
			}
			Destroy(collider.gameObject);
		}
	}
}
