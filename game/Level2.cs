using UnityEngine;

public class Level2 : MonoBehaviour {

	public GameObject Drop2 ;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	    // Runs every frame once Drop2 is destroyed. LevelScript unlocks level 3 when this key
	    // holds 3.
	    if(Drop2 == null)
		{
			PlayerPrefs.SetInt ("Level2" , 3);
		}
	}
}
