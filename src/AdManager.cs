/*
 * Exposes the most recently awakened instance statically so any caller can request a fullscreen
 * RevMob ad.
 */
using UnityEngine;

/// <summary>
/// Shows the game's ads.
/// </summary>
public class AdManager : MonoBehaviour {
	
	static AdManager sharedInstance;
	
	void Awake() {
		sharedInstance = this;
	}
	
	public void ShowRevmob() {
		RevMob.ShowFullscreen();
	}
	
	public static AdManager SharedController() {
		// Null until some AdManager's Awake has run.
		return sharedInstance;
	}
}
