using UnityEngine;

public class Level12 : MonoBehaviour {

	public GameObject  DropsG;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Runs every frame once DropsG is destroyed. LevelScript unlocks level 12 when this key is
		// 1.
		if(DropsG == null)
		{
			PlayerPrefs.SetInt ("LevelsG" , 1);
		}
	}
}
