using UnityEngine;

public class Level11 : MonoBehaviour {

	public GameObject  DropsF;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Runs every frame once DropsF is destroyed. LevelScript unlocks level 11 when this key is
		// 1.
		if(DropsF == null)
		{
			PlayerPrefs.SetInt ("LevelsF" , 1);
		}
	}
}
