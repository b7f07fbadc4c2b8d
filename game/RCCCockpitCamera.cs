/*
 * Declares a MonoBehaviour whose Start and Update bodies are empty.
 */
using UnityEngine;

public class RCCCockpitCamera : MonoBehaviour {

	void Start () {
		
	}
	
	void Update () {
		
	}
}
