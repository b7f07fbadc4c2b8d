using UnityEngine;

public class RCCChildFixedCam : MonoBehaviour {

    // Player, in other words vehicle.
	[HideInInspector]
	public Transform player;

	void Start () {
		
	}
	
	/// <summary>
	/// Turns every frame so the fixed camera keeps the vehicle in view.
	/// </summary>
	void Update () {
		
		// We are just looking the target, the way around.
		transform.LookAt(player);
		
	}
}
