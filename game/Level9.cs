using UnityEngine;

public class Level9 : MonoBehaviour {

	public GameObject DropsD ;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Runs every frame once DropsD is destroyed. LevelScript unlocks level 9 when this key is
		// 1.
		if(DropsD == null)
		{
			PlayerPrefs.SetInt ("LevelsD" , 1);
		}
	}
}
