/// <summary>
/// A field of the farm: whether it is unlocked, the activity it waits for and its crop.
/// </summary>
public class Field {
	public bool IsUnlocked;
	public Activity CurrentActivity = new Activity();
	public PublicENUMS.CropsType CropType;
}
