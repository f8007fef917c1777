using UnityEngine;

/// <summary>
/// Steps through the menus in order, showing one at a time.
/// </summary>
public class MenuManager : SingeltonBase<MenuManager> {
	public GameObject[] menus;
	public int currentMenu;

	public void SwitchNextMenu () {
		ShowMenu(currentMenu + 1);
	}

	public void SwitchPreviousMenu () {
		ShowMenu(currentMenu - 1);
	}

	void ShowMenu (int index) {
		menus[currentMenu].SetActive(false);
		currentMenu = index;
		menus[currentMenu].SetActive(true);
	}
}
