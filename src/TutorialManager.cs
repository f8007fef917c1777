using UnityEngine;

/// <summary>
/// The tutorial's arrow on the activity buttons and its text panels, one for each activity.
/// </summary>
public class TutorialManager : MonoBehaviour {
	public GameObject activityBtnArrow;
	public GameObject[] textPanels;

	public void ShowHideActivityBtnArrow (bool show) {
		activityBtnArrow.SetActive(show);
	}

	public void ShowHideTextPanel (bool show, PublicENUMS.ActivityType activity, bool showArrow) {
		textPanels[(int)activity].SetActive(show);
		ShowHideActivityBtnArrow(showArrow);
	}
}
