/*
 * Reports player collisions to GoatController under this object's name; animated objects with an
 * Audience child become triggers and stop animating, while others can report again after one
 * second.
 */
using UnityEngine;
using System.Collections;

public class ObjectScript : MonoBehaviour {
	
	private Renderer renderer;
	
	private bool canCheckForHit = true;
	
	void Start() {
		// Set only when both exist, so a non-null value marks the case where a hit is permanent.
		if (animation && transform.FindChild("Audience")) {
			renderer = transform.FindChild("Audience").renderer;
		}
	}
	
	void OnCollisionEnter(Collision other) {
		if (other.gameObject.tag == "Player" && canCheckForHit) {
			canCheckForHit = false;
			GoatController.SharedController().Hit(transform.name);
			if (renderer) {
				collider.isTrigger = true;
				animation.Stop();
			} else {
				StartCoroutine(ToggleHit());
			}
		}
	}
	
	IEnumerator ToggleHit() {
		yield return new WaitForSeconds(1f);
		canCheckForHit = true;
	}
}
