using UnityEngine;

/// <summary>
/// Aims at the first remaining civilian, checked in order. It turns only while drop_zone and a
/// civilian both exist.
/// </summary>
public class lookat : MonoBehaviour {
	public Transform civ_1;
	public Transform civ_2;
	public Transform civ_3;
	public Transform drop_zone;

	void start () {
	
	}
	

	void Update () {
	
	if(drop_zone != null && (civ_1 != null || civ_2 != null || civ_3 != null)){
		if(civ_1 != null){
		transform.LookAt (civ_1.position);
}
		if(civ_1 == null && civ_2 != null){

	 transform.LookAt (civ_2.position);
}
 
	if(civ_1 == null && civ_2 == null){

	   transform.LookAt (civ_3.position);
			}
	if(civ_1 == null && civ_2 == null && civ_3 == null){

	   transform.LookAt (drop_zone.position);
			}
   }
	}  
}
