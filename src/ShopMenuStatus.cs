/*
 * Holds the shop's browsing state: the vehicle and colour being shown and the pair that is
 * equipped. Browsing wraps around in both directions. Buying or selling only goes ahead when
 * ownership allows it; it then writes the vehicle index and the purchase type into
 * ConfirmationDailogStatus and moves GameManager's Instance to CONFIRMPURCHASEMENU.
 */
using UnityEngine;

/// <summary>
/// The vehicle shop: the vehicle shown and the one equipped.
/// </summary>
public class ShopMenuStatus : MonoBehaviour {
	// A new farm owns the first of the vehicle types.
	public bool[] ownedVehicles = { true, false, false };
	public int numberOfColors = 3;
	public int currentVehicle;
	public int currentColor;
	public int equippedVehicle;
	public int equippedColor;

	public void NextVehicleType () {
		currentVehicle = (currentVehicle + 1) % ownedVehicles.Length;
	}

	public void PreviousVehicleType () {
		// Adding Length keeps the left side non-negative, because C# % keeps the sign of the
		// dividend: with 3 vehicles, 0 gives (0+3-1)%3 = 2.
		currentVehicle = (currentVehicle + ownedVehicles.Length - 1) % ownedVehicles.Length;
	}

	public void NextVehicleColor () {
		currentColor = (currentColor + 1) % numberOfColors;
	}

	public void PreviousVehicleColor () {
		// A numberOfColors of zero throws DivideByZeroException here and in NextVehicleColor.
		currentColor = (currentColor + numberOfColors - 1) % numberOfColors;
	}

	public void InitBuyCurrentVehicle () {
		if (!ownedVehicles[currentVehicle]) {
			OpenConfirmation(ConfirmationDailogStatus.PurchaseType.VEHICLE);
		}
	}

	public void InitSellCurrentVehicle () {
		if (ownedVehicles[currentVehicle]) {
			OpenConfirmation(ConfirmationDailogStatus.PurchaseType.SELLVEHICLE);
		}
	}

	public void EquipCurrentVehicle () {
		if (ownedVehicles[currentVehicle]) {
			equippedVehicle = currentVehicle;
			equippedColor = currentColor;
		}
	}

	void OpenConfirmation (ConfirmationDailogStatus.PurchaseType type) {
		// This is the vehicle index only; the colour is not recorded.
		ConfirmationDailogStatus.idOfItem = currentVehicle;
		ConfirmationDailogStatus.purchaseType = type;
		SingeltonBase<GameManager>.Instance.ChangeState(GameManager.SoundState.BUTTONCLICKSOUND,
			GameManager.GameState.CONFIRMPURCHASEMENU);
	}
}
