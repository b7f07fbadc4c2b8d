using UnityEngine;

public class Level6 : MonoBehaviour {

	public	GameObject DropsB;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Runs every frame once DropsB is destroyed. LevelScript unlocks level 7 when this key is
		// 1.
		if(DropsB== null)
		{
			PlayerPrefs.SetInt ("LevelsB" , 1);
		}
	}
}
