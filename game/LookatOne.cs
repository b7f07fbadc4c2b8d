/*
 * Each frame turns this object toward civ_1 while it exists, then toward drop_zone, and does
 * nothing once drop_zone is gone.
 */
using UnityEngine;

public class LookatOne : MonoBehaviour {
 
	public Transform civ_1;
	public Transform drop_zone;
	void start(){
	
	}
	
	// Update is called once per frame
	void Update () {
	
		if (drop_zone != null) {

			if (civ_1 != null) {
				transform.LookAt (civ_1.position);
			}
			if (civ_1 == null) {
				transform.LookAt (drop_zone.position);				
			}			
		}
		
	}
}
