using UnityEngine;

public class GameOver : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Hitting anything tagged "Enemy" reloads the current scene by its build index.
	/// </summary>
	void OnCollisionEnter(Collision col)
	{
		if(col.gameObject.tag == "Enemy")
		{
			Application.LoadLevel (Application.loadedLevel);
		}
	}

}
