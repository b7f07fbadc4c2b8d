using UnityEngine;

public class LevInc : MonoBehaviour {

	public GameObject Drop1 ;
	// Use this for initialization
	void Start () {
	
	}

	// Update is called once per frame
	void Update () {
	    // Runs every frame once Drop1 is destroyed. LevelScript shows level 2 when this key holds
	    // 2.
	    if(Drop1 == null)
		{
			PlayerPrefs.SetInt ("Level1" , 2);
		}
	}
}
