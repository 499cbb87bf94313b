// Stand-in for the LanteVex interstitial plug-in: each call records which interstitial was asked for.
public static class LanteVexADS
{
	/// <summary>The last interstitial asked for, by the name of its call.</summary>
	public static string requested;

	public static void ExitGameAD() => requested = "ExitGameAD";
	public static void PauseGameAD() => requested = "PauseGameAD";
	public static void LoadingScreenAD() => requested = "LoadingScreenAD";
	public static void LevelCompletedAD() => requested = "LevelCompletedAD";
}
