/// <summary>
/// The work a field waits for.
/// </summary>
public class Activity {
	public PublicENUMS.ActivityType Type;
}
