/*
 * Turns this object each frame toward civ_1, or toward civ_2 once civ_1 is destroyed, then toward
 * drop_zone when both are gone and drop_zone exists.
 */
using UnityEngine;

public class lookat1 : MonoBehaviour {
	public Transform civ_1;
	public Transform civ_2;
	public Transform drop_zone;


	void start () {
		
	}

	
	void Update () {
		
		if(civ_1 != null || civ_2 != null){
			if(civ_1 != null){
				transform.LookAt (civ_1.position);
			}
			if(civ_1 == null && civ_2 != null){
				
				transform.LookAt (civ_2.position);
			}}
		
		if(civ_1 == null && civ_2 == null && drop_zone != null){
			
			transform.LookAt (drop_zone.position);
		}
	}  
}
