/// <summary>
/// Enums shared by the menus: the kinds of field activity and the crops a field can hold.
/// </summary>
public class PublicENUMS {
	public enum ActivityType { SOW, HARVEST }
	// NONE: nothing sown yet.
	public enum CropsType { NONE, WHEAT, CANOLA, BARLEY }
}
