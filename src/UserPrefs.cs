/// <summary>
/// The player's choices shared between menus; currentField is 1-based.
/// </summary>
public static class UserPrefs {
	public static int currentField;
	public static bool isHarvestActivity;
	public static bool isSellingActivity;
	// A new player starts in the sow tutorial.
	public static bool isSowTutorialCompleted;
}
