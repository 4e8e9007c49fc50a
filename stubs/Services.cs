// Plain stand-ins for the RevMob ads, KTGameCenter and the App Store: each
// prints what it is asked and shows or sells nothing.
using System;
using System.Collections.Generic;

public class RevMob {
	public static void ShowFullscreen() {
		Console.WriteLine("ad asked for");
	}
}

public class KTGameCenter {
	public static KTGameCenter SharedCenter() {
		return new KTGameCenter();
	}
	
	public void ShowLeaderboard() {
		Console.WriteLine("leaderboard asked for");
	}
}

// Only a test's own call adds a bought product.
public static class AppStore {
	public static List<string> purchased = new List<string>();
	
	public static void Purchase(string product) {
		Console.WriteLine("purchase of " + product + " asked for");
	}
	
	public static void RestorePurchases() {
		Console.WriteLine("restored " + purchased.Count + " purchases");
	}
}
