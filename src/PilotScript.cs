/*
 * Moves the object every frame along one local axis at two world units per second and reports each
 * player collision to GoatController by name, with no cooldown.
 */
using UnityEngine;

public class PilotScript : MonoBehaviour {
	
	public enum Direction { kForward, kBack, kLeft, kRight }
	
	public Direction direction = Direction.kForward;
	
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		Vector3 directionVec = transform.TransformDirection(Vector3.forward);
		if (direction == Direction.kBack) {
			directionVec = transform.TransformDirection(Vector3.back);
		} else if (direction == Direction.kRight) {
			directionVec = transform.TransformDirection(Vector3.right);
		} else if (direction == Direction.kLeft) {
			directionVec = transform.TransformDirection(Vector3.left);
		}
		// Example: a 0.02 second frame moves the object 0.04 units along the chosen axis.
		transform.Translate(directionVec * Time.deltaTime * 2, Space.World);
	}
	
	void OnCollisionEnter(Collision other) {
		if (other.gameObject.tag == "Player") {
			GoatController.SharedController().Hit(transform.name);
		}
	}
	
}
