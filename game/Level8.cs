using UnityEngine;

public class Level8 : MonoBehaviour {

	public GameObject DropsC ;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Runs every frame once DropsC is destroyed. LevelScript unlocks level 8 when this key is
		// 1.
		if(DropsC == null)			                   
		{
			PlayerPrefs.SetInt ("LevelsC" , 1);
		}
	}
}
