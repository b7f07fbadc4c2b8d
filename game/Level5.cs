using UnityEngine;

public class Level5 : MonoBehaviour {

	public GameObject dropsA ; 
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Runs every frame once dropsA is destroyed. LevelScript unlocks level 6 when this key is
		// 1.
		if(dropsA == null)
		{
			PlayerPrefs.SetInt ("LevelsA" , 1);
		}
	}
}
