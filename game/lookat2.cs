/*
 * Turns this object each frame toward civ_1, then toward civ_2 after civ_1 is destroyed, then
 * toward drop_zone once both are gone.
 */
using UnityEngine;

public class lookat2 : MonoBehaviour {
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
		}
	}	  
		if(civ_1 == null && civ_2 == null){
			
			transform.LookAt (drop_zone.position);
	}
}
}
