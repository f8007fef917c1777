/*
 * Clicks buttons in a freshly built scene and checks the states, menus, fields and shop that
 * result. xUnit makes a new instance for each test, so the field initializers rebuild the scene
 * and rebind every Instance. UserPrefs, ConfirmationDailogStatus and Time.timeScale are static and
 * are not reset by BuildScene, so a test that depends on them sets them first.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;
using State = GameManager.GameState;
using Purchase = ConfirmationDailogStatus;

// The game keeps static state, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Clicks the buttons of the scene that the start builds, as the engine does.</summary>
public class MenuTests {
	/// <summary>
	/// This must stay first, because the initializers run in order and the next ones read the
	/// Instances that BuildScene sets.
	/// </summary>
	Dictionary<string, GameObject> buttons = Program.BuildScene();
	GameManager game = SingeltonBase<GameManager>.Instance;
	MenuManager menus = SingeltonBase<MenuManager>.Instance;
	Field[] fields = SingeltonBase<DataManager>.Instance.Fields;
	/// <summary>
	/// FindWithTag returns the newest "Hud", which belongs to this test's scene.
	/// </summary>
	TutorialManager tutorial = GameObject.FindWithTag("Hud").GetComponent<TutorialManager>();
	ShopMenuStatus shop => buttons["Shop/btnBuy"].transform.root.GetComponent<ShopMenuStatus>();

	void Click (params string[] names) {
		foreach (string name in names) {
			// Unlike Main, this does not check whether the button's menu is shown.
			buttons[name].SendMessage("OnClick");
		}
	}

	[Fact]
	public void ButtonsOpenTheirMenus () {
		foreach (var (button, state) in new[] { ("Dashboard/bankBtn", State.BANKMENU),
			("Dashboard/shopBtn", State.SHOPMENU), ("Dashboard/optionsBtn", State.OPTIONSMENU),
			("Shop/btnBuyCoins", State.BANKMENU) }) {
			Click(button);
			Assert.Equal(state, game.currentState);
		}
	}

	[Fact]
	public void ShopBackReturnsToThePreviousMainState () {
		// Leaving the shop after MAINMENU is expected to leave the time scale at 0; leaving it
		// after GAMEPLAY sets it to 1.
		Time.timeScale = 0f;
		Click("Dashboard/shopBtn", "Shop/backBtn");
		Assert.Equal((State.MAINMENU, 0f), (game.currentState, Time.timeScale));
		// Setting GAMEPLAY here makes the next shopBtn click record GAMEPLAY as the previous main
		// state.
		game.currentState = State.GAMEPLAY;
		Click("Dashboard/shopBtn", "Shop/backBtn");
		Assert.Equal((State.GAMEPLAY, 1f), (game.currentState, Time.timeScale));
	}

	[Fact]
	public void SellAndBackStepThroughTheMenus () {
		Click("Dashboard/btnSell");
		Assert.True(UserPrefs.isSellingActivity);
		Assert.Equal(2, menus.currentMenu);
		Click("Dashboard/btnBack", "Dashboard/btnBack");
		Assert.True(menus.menus[0].activeSelf);
	}

	[Fact]
	public void UnlockedFieldOpensFieldWork () {
		fields[0].CurrentActivity.Type = PublicENUMS.ActivityType.HARVEST;
		// Both flags are set beforehand so that the assertion shows the click taking harvest from
		// the field's activity and clearing selling.
		UserPrefs.isSellingActivity = true;
		Click("Dashboard/field1");
		Assert.Equal((1, true, false), (UserPrefs.currentField, UserPrefs.isHarvestActivity, UserPrefs.isSellingActivity));
		Assert.Equal(2, menus.currentMenu);
		Assert.False(tutorial.activityBtnArrow.activeSelf);
	}

	[Fact]
	public void LockedFieldOpensThePurchaseConfirmation () {
		Click("Dashboard/field3");
		Assert.Equal(State.CONFIRMPURCHASEMENU, game.currentState);
		// field3 gives index 2, which is zero-based even though currentField is 1-based.
		Assert.Equal((Purchase.PurchaseType.FIELD, 2), (Purchase.purchaseType, Purchase.idOfItem));
	}

	[Fact]
	public void SeedChoiceSowsTheCurrentFieldAndReturns () {
		// Reset here because earlier tests may have left this static flag set; textPanels[0] is
		// the SOW panel.
		UserPrefs.isSowTutorialCompleted = false;
		Click("Dashboard/field1", "SeedSelection/btnCanola");
		Assert.Equal(PublicENUMS.CropsType.CANOLA, fields[0].CropType);
		Assert.True(tutorial.textPanels[0].activeSelf);
	}

	[Fact]
	public void ShopBuysOnlyWhatIsNotOwnedAndSellsOnlyWhatIs () {
		// Vehicle 0 is owned, so buying it does nothing. btnNextMachine moves to vehicle 1, which
		// is not owned, so selling it does nothing. The state therefore stays at its default,
		// MAINMENU.
		Click("Shop/btnBuy", "Shop/btnNextMachine", "Shop/btnSell");
		Assert.Equal(State.MAINMENU, game.currentState);
		Click("Shop/btnBuy");
		Assert.Equal((Purchase.PurchaseType.VEHICLE, 1), (Purchase.purchaseType, Purchase.idOfItem));
		Click("Shop/btnPreviousMachine", "Shop/btnSell");
		Assert.Equal((Purchase.PurchaseType.SELLVEHICLE, 0), (Purchase.purchaseType, Purchase.idOfItem));
	}

	[Fact]
	public void ShopBrowsesAcrossTheWrapAndEquipsOnlyAnOwnedType () {
		// The vehicle goes from 0 to 2 and the colour from 0 to 2. Equip is ignored because
		// vehicle 2 is not owned. Next, the vehicle goes from 2 to 0 and the colour from 2 to 0 to
		// 1, and equip records (0, 1).
		Click("Shop/btnPreviousMachine", "Shop/btnPrevious", "Shop/btnEquip");
		Assert.Equal((2, 2, 0, 0), (shop.currentVehicle, shop.currentColor, shop.equippedVehicle, shop.equippedColor));
		Click("Shop/btnNextMachine", "Shop/btnNext", "Shop/btnNext", "Shop/btnEquip");
		Assert.Equal((0, 1, 0, 1), (shop.currentVehicle, shop.currentColor, shop.equippedVehicle, shop.equippedColor));
	}
}
