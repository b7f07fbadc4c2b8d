using UnityEngine;

public class Level10 : MonoBehaviour {

	public GameObject DropsE ;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Runs every frame once DropsE is destroyed. LevelScript unlocks level 10 when this key is
		// 1.
		if(DropsE == null)
		{
			PlayerPrefs.SetInt ("LevelsE" , 1);
		}
	}
}
