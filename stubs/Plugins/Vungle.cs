// Stand-in for the Vungle plug-in: nothing in the game loads a Vungle ad, so none is ever available.
using System;

public class AdFinishedEventArgs : EventArgs { }

public static class Vungle
{
	public static event Action<string, AdFinishedEventArgs> onAdFinishedEvent;

	public static bool isAdvertAvailable(string placementID) => false;

	public static void playAd(string placementID) { }
}
