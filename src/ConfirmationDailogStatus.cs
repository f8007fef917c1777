/// <summary>
/// What the purchase confirmation is opened for: the kind of purchase and the item's index.
/// </summary>
public static class ConfirmationDailogStatus {
	public enum PurchaseType { FIELD, VEHICLE, SELLVEHICLE }

	public static int idOfItem;
	public static PurchaseType purchaseType;
}
