/// <summary>
/// The farm's data: a new farm has three fields, only the first unlocked, each to be sown.
/// </summary>
public class DataManager : SingeltonBase<DataManager> {
	public Field[] Fields = { new Field { IsUnlocked = true }, new Field(), new Field() };
}
