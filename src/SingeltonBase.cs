using UnityEngine;

/// <summary>
/// Base of the managers: the scene holds one of each, set as Instance when it wakes.
/// </summary>
public class SingeltonBase<T> : MonoBehaviour where T : MonoBehaviour {
	public static T Instance;

	protected void Awake () {
		Instance = this as T;
	}
}
