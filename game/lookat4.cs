/*
 * Turns this object each frame toward the lowest-numbered civilian still present among civ_1 to
 * civ_3. Once all three are destroyed, it turns toward drop_zone instead, but only if drop_zone
 * exists.
 */
using UnityEngine;

public class lookat4 : MonoBehaviour {
	public Transform civ_1;
	public Transform civ_2;
	public Transform civ_3;
	public Transform drop_zone;


	void start () {
	
	}
	
	void Update () {
		if(civ_1 != null || civ_2 != null || civ_3 != null){
			if(civ_1 != null){
				transform.LookAt (civ_1.position);
			}
			if(civ_1 == null && civ_2 != null){
				
				transform.LookAt (civ_2.position);
			}
		
		if(civ_1 == null && civ_2 == null && civ_3 != null){
				
			transform.LookAt (civ_3.position);
		}}
		if(civ_1 == null && civ_2 == null && civ_3 == null && drop_zone != null){
			
			transform.LookAt (drop_zone.position);
		}
	}  
}
