/*
 * Builds a small scene of GameObjects (the managers, a Hud with the tutorial and the dashboard and
 * seed menus, and a shop), then sends OnClick to the buttons named on the command line and prints
 * the shared state after each click. BuildScene fills the static buttons map that Menu writes and
 * Main reads, so it must run first. Each manager sets its Instance as soon as AddComponent calls
 * its Awake.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// The start, doing the engine's part: builds the scene, then clicks each "Menu/button" named.
/// </summary>
public class Program {
	static Dictionary<string, GameObject> buttons;

	// Returns the buttons by "Menu/button".
	public static Dictionary<string, GameObject> BuildScene () {
		buttons = new Dictionary<string, GameObject>();
		GameObject managers = new GameObject("Managers");
		// ChangeState plays this sound, so it has to be set before any click changes the state.
		managers.AddComponent<GameManager>().buttonClickSound = managers.AddComponent<AudioSource>();
		managers.AddComponent<DataManager>();
		managers.AddComponent<GAManager>();
		MenuManager menuManager = managers.AddComponent<MenuManager>();

		GameObject hud = new GameObject("Hud") { tag = "Hud" };
		TutorialManager tutorial = hud.AddComponent<TutorialManager>();
		tutorial.activityBtnArrow = new GameObject("activityBtnArrow");
		// The panels are indexed by (int)ActivityType, so SOW comes first and HARVEST second.
		tutorial.textPanels = new GameObject[] { Hidden("SowTextPanel"), Hidden("HarvestTextPanel") };
		GameObject dashboard = Menu<DashboardMenuListener>(hud, "Dashboard",
			"bankBtn shopBtn optionsBtn btnSell notificationBtn btnBack field1 field2 field3");
		for (int field = 1; field <= 3; field++) {
			// Menu gives no tags, so the field buttons are tagged here after they have been made.
			buttons["Dashboard/field" + field].tag = "btnFarm";
		}
		Menu<SeedSelectionMenuListenerNew>(hud, "SeedSelection", "backBtn btnWheat btnCanola btnBarley");

		GameObject shop = new GameObject("Shop");
		shop.AddComponent<ShopMenuStatus>();
		Menu<ShopMenuListenerNew>(shop, "Shop",
			"btnSell btnBuy btnEquip btnNext btnPrevious btnNextMachine btnPreviousMachine btnBuyCoins backBtn");

		// Index 1, the dashboard, starts shown, so one SwitchNextMenu shows FieldMenu and two
		// SwitchPreviousMenu calls from there reach TitleMenu.
		menuManager.menus = new GameObject[] { Hidden("TitleMenu"), dashboard, Hidden("FieldMenu") };
		menuManager.currentMenu = 1;
		return buttons;
	}

	static GameObject Hidden (string name) {
		GameObject hidden = new GameObject(name);
		hidden.SetActive(false);
		return hidden;
	}

	/// <summary>
	/// Every button in one menu gets the same listener type T. The "Menu/" prefix keeps
	/// Dashboard/btnSell and Shop/btnSell apart, but a name repeated within one menu replaces the
	/// earlier entry in the map.
	/// </summary>
	static GameObject Menu<T> (GameObject root, string name, string buttonNames) where T : Component, new() {
		GameObject menu = new GameObject(name);
		menu.transform.parent = root.transform;
		foreach (string buttonName in buttonNames.Split(' ')) {
			GameObject button = new GameObject(buttonName);
			button.transform.parent = menu.transform;
			button.AddComponent<T>();
			buttons[name + "/" + buttonName] = button;
		}
		return menu;
	}

	static void Main (string[] args) {
		BuildScene();
		// ShopMenuStatus sits on the Shop root, which any shop button reaches through root.
		ShopMenuStatus shop = buttons["Shop/btnBuy"].transform.root.GetComponent<ShopMenuStatus>();
		foreach (string click in args) {
			// A name that is not in the map throws KeyNotFoundException.
			GameObject button = buttons[click];
			// Only the button's own menu is checked, not the objects above it.
			if (!button.transform.parent.gameObject.activeSelf) {
				Console.WriteLine(click + ": the button isn't shown");
				continue;
			}
			button.SendMessage("OnClick");
			Console.WriteLine($"{click}: state {SingeltonBase<GameManager>.Instance.currentState}, menu "
				+ $"{SingeltonBase<MenuManager>.Instance.currentMenu}, field {UserPrefs.currentField} harvest "
				+ $"{UserPrefs.isHarvestActivity} selling {UserPrefs.isSellingActivity}, confirmation "
				+ $"{ConfirmationDailogStatus.purchaseType} {ConfirmationDailogStatus.idOfItem}, shop shows "
				+ $"{shop.currentVehicle}/{shop.currentColor} equipped {shop.equippedVehicle}/{shop.equippedColor}, "
				+ "crops " + string.Join(" ", SingeltonBase<DataManager>.Instance.Fields.Select(f => f.CropType)));
		}
	}
}
