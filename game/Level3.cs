using UnityEngine;

public class Level3 : MonoBehaviour {

	public GameObject Drop3 ;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	    // Runs every frame once Drop3 is destroyed. LevelScript unlocks level 4 when this key
	    // holds 4.
	    if(Drop3 == null)
		{
			PlayerPrefs.SetInt ("Level3" , 4);
		}
	}
}
