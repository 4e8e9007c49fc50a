using UnityEngine;

/// <summary>
/// The goat: a hit plays the sound that the object is named after.
/// </summary>
public class GoatController : MonoBehaviour {
	
	static GoatController sharedInstance;
	
	void Awake() {
		sharedInstance = this;
	}
	
	public void Hit(string objectName) {
		SoundManager.SharedController().SendMessage("Play" + objectName + "Sound");
	}
	
	public static GoatController SharedController() {
		return sharedInstance;
	}
}
