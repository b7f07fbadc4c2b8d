using UnityEngine;

/// <summary>
/// Sits in each level scene, named "1" to "12", and keeps that level's number when the scene
/// starts, so that GameEnd's Restart loads it again.
/// </summary>
public class RestartScript : MonoBehaviour {

	public static int LoadedLevel;

	void Start () {
		LoadedLevel = int.Parse (Application.loadedLevelName);
	}
}
