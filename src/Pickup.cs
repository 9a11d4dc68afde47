using UnityEngine;


public class Pickup : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// Turns one degree about the local Y axis each frame, so the spin speed follows the frame
		// rate.
		transform.Rotate(new Vector3(0, 1, 0));
	}
}
