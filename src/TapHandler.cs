/*
 * Dispatches each button click by the button object's name to controller, ad, scene-loading and
 * leaderboard calls; a name with no matching case does nothing.
 */
using UnityEngine;

public class TapHandler : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}
	
	void OnClick() {
		switch (transform.name) {
		case "Map1Button":
			Controller.SharedController().StartGamePlay(1);
			break;
		case "Map2Button":
			// Map 2 opens for pro builds, after purchase, or in the macOS editor. Otherwise iOS
			// starts the purchase, and other platforms open the store page for the pro package.
			if (Controller.SharedController().isProVersion || Controller.SharedController().isMap2Purchased() || Application.platform == RuntimePlatform.OSXEditor) {
				Controller.SharedController().StartGamePlay(2);
			} else {
				if (Application.platform == RuntimePlatform.IPhonePlayer) {
					Controller.SharedController().PurchaseMap2();
				} else {
					Application.OpenURL("market://details?id=" + Controller.SharedController().androidProPackageName);
				}	
			}
			break;
		case "HomeButton":
			// Frees unreferenced assets before the menu scene loads.
			Resources.UnloadUnusedAssets();
			Application.LoadLevel("MainMenuScene");
			break;
		case "RestartButton":
			AdManager.SharedController().ShowRevmob();
			Application.LoadLevel(Application.loadedLevelName);
			break;
		case "GameCenterButton":
			KTGameCenter.SharedCenter().ShowLeaderboard();
			break;
		case "RestoreButton":
			Controller.SharedController().RestorePurchases();
			break;
		}
	}
	
	
}
