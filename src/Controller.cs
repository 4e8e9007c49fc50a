/*
 * Keeps the last awakened instance for SharedController, loads a map scene by number, and hands
 * map 2 purchases and restores to AppStore.
 */
using UnityEngine;

/// <summary>
/// Starts a map, and asks the App Store about map 2.
/// </summary>
public class Controller : MonoBehaviour {
	
	public bool isProVersion;
	public string androidProPackageName = "com.example.pro";
	
	static Controller sharedInstance;
	
	void Awake() {
		sharedInstance = this;
	}
	
	public void StartGamePlay(int map) {
		// Map 1 loads the scene named Map1Scene.
		Application.LoadLevel("Map" + map + "Scene");
	}
	
	public bool isMap2Purchased() {
		return AppStore.purchased.Contains("map2");
	}
	
	public void PurchaseMap2() {
		AppStore.Purchase("map2");
	}
	
	public void RestorePurchases() {
		AppStore.RestorePurchases();
	}
	
	public static Controller SharedController() {
		return sharedInstance;
	}
}
