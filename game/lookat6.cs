/*
 * Six-civilian aiming script: each frame this object faces the lowest-numbered civilian still
 * present, checked from civ_1 to civ_6. Once all six are destroyed, it faces drop_zone, if that
 * exists. The civilian branches are mutually exclusive, so only one LookAt runs per frame.
 */
using UnityEngine;

public class lookat6 : MonoBehaviour {
	public Transform civ_1;
	public Transform civ_2;
	public Transform civ_3;
	public Transform civ_4;
	public Transform civ_5;
	public Transform civ_6;
	public Transform drop_zone;


	void start () {
	
	}
	
	void Update () {
		
		if(civ_1 != null || civ_2 != null || civ_3 != null || civ_4 != null || civ_5 != null || civ_6 != null){
			if(civ_1 != null){
				transform.LookAt (civ_1.position);
			}
			if(civ_1 == null && civ_2 != null){
				
				transform.LookAt (civ_2.position);
			}
			if(civ_1 == null && civ_2 == null && civ_3 != null){
				
				transform.LookAt (civ_3.position);
			}
			if(civ_1 == null && civ_2 == null && civ_3 == null && civ_4 != null){
				
				transform.LookAt (civ_4.position);
			}
			if(civ_1 == null && civ_2 == null && civ_3 == null && civ_4 == null && civ_5 != null){
				
				transform.LookAt (civ_5.position);
			}
			// civ_6 is not tested here, because the outer guard makes it non-null whenever civ_1
			// to civ_5 are null.
			if(civ_1 == null && civ_2 == null && civ_3 == null && civ_4 == null && civ_5 == null){
				
				transform.LookAt (civ_6.position);
			}}
		
		if(civ_1 == null && civ_2 == null && civ_3 == null && civ_4 == null && civ_5 == null && civ_6 == null && drop_zone != null){
			
			transform.LookAt (drop_zone.position);
		}
	}  
}
