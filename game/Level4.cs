using UnityEngine;

public class Level4 : MonoBehaviour {

	public GameObject Drops ;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Runs every frame once Drops is destroyed. LevelScript unlocks level 5 when "Levels"
		// holds 4.
		if(Drops == null)
		{
			PlayerPrefs.SetInt ("Levels" , 4);
		}
	}
}
