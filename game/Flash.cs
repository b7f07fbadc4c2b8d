using UnityEngine;

/// <summary>
/// Has no behaviour. It only has an effect by being attached.
/// </summary>
public class Flash : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
