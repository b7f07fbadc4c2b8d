/*
 * Turns this object each frame toward the lowest-numbered remaining civilian among civ_1 to civ_4,
 * then toward drop_zone, when it exists, once all four are destroyed.
 */
using UnityEngine;

public class lookat5 : MonoBehaviour {
	public Transform civ_1;
	public Transform civ_2;
	public Transform civ_3;
	public Transform civ_4;
	public Transform drop_zone;


	void start () {
	
	}
	
	void Update () {
		if(civ_1 != null || civ_2 != null || civ_3 != null || civ_4 != null){
			if(civ_1 != null){
				transform.LookAt (civ_1.position);
			}
			if(civ_1 == null && civ_2 != null){
				
				transform.LookAt (civ_2.position);
			}
			if(civ_1 == null && civ_2 == null && civ_3 != null){
				
				transform.LookAt (civ_3.position);
			}
			// civ_4 is not tested here, because the outer guard makes it non-null whenever civ_1
			// to civ_3 are null.
			if(civ_1 == null && civ_2 == null && civ_3 == null){
				
				transform.LookAt (civ_4.position);
			}}
		// Sits outside the guard, so it takes over once all four are destroyed.
		if(civ_1 == null && civ_2 == null && civ_3 == null && civ_4 == null && drop_zone != null){
			
			transform.LookAt (drop_zone.position);
		}
	}  
}
