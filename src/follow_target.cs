using UnityEngine;

public class follow_target : MonoBehaviour {
	public Transform playerTransform; // reference to player character
	private Vector3 offset;

	/*
	* setup offset at start
	*/
	void Start () {
		// The offset is taken once, so the camera keeps its starting distance and angle and never
		// rotates with the ball.
		offset = transform.position - playerTransform.position;
	}

	/*
	* move camera by same distance as player moved
	*/
	void Update () {
		transform.position = playerTransform.position + offset;
	}
}
