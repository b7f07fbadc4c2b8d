/*
 * Three-civilian marker switcher: each frame exactly one of blip_1 to blip_3 shows, for the
 * lowest-numbered civilian still present, and drop_zone_blip shows only after all three are
 * destroyed. Every civilian branch also sets drop_zone_blip false, so that marker stays hidden
 * while any civilian exists.
 */
using UnityEngine;

public class blips1 : MonoBehaviour {
public Transform civ_1;
public Transform civ_2;
public Transform civ_3;
public GameObject blip_1;
public GameObject blip_2;
public GameObject blip_3;
public GameObject drop_zone_blip;


void start () {}


void Update () {
	if(civ_1 != null || civ_2 != null || civ_3 != null){
		if(civ_1 != null){
		
		blip_1.SetActive (true);
		blip_2.SetActive (false);
		blip_3.SetActive (false);
		drop_zone_blip.SetActive (false);
		
		}
		if(civ_1 == null && civ_2 != null){
		
		blip_1.SetActive (false);
		blip_2.SetActive (true);
		blip_3.SetActive (false);
		drop_zone_blip.SetActive (false);
			
		}

		if(civ_1 == null && civ_2 == null && civ_3 != null){
		    blip_1.SetActive (false);
		    blip_2.SetActive (false);
		    blip_3.SetActive (true);
		drop_zone_blip.SetActive (false);
}
}
		// Sits outside the guard, so it still runs after the last civilian is removed.
		if(civ_1 == null && civ_2 == null && civ_3 == null){
		drop_zone_blip.SetActive (true);
		blip_1.SetActive (false);
		blip_2.SetActive (false);
		blip_3.SetActive (false);
}
}
}
