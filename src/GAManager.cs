using UnityEngine;

/// <summary>
/// Analytics: no analytics service is reachable here, so design events are written to the log.
/// </summary>
public class GAManager : SingeltonBase<GAManager> {
	public void LogDesignEvent (string eventName) {
		Debug.Log("Design event: " + eventName);
	}
}
