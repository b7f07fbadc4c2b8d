/*
 * Each frame, shows the marker for only the first civilian still present, checked in order from
 * civ_1 to civ_4, and switches to drop_zone_blip once all four are gone. Unity's overloaded ==
 * makes a destroyed Transform compare equal to null, so destroying a civilian passes the marker to
 * the next one.
 */
using UnityEngine;

public class blips : MonoBehaviour {
public Transform civ_1;
public Transform civ_2;
public Transform civ_3;
public Transform civ_4;
public Transform drop_zone;
public GameObject blip_1;
public GameObject blip_2;
public GameObject blip_3;
public GameObject blip_4;
public GameObject drop_zone_blip;



void start () {}


void Update () {
	if(civ_1 != null || civ_2 != null || civ_3 != null || civ_4 != null){
	if(civ_1 != null){
blip_1.SetActive (true);
	    blip_2.SetActive (false);
	    blip_3.SetActive (false);
	    blip_4.SetActive (false);
}
	    if(civ_1 == null && civ_2 != null){
    blip_1.SetActive (false);
    blip_2.SetActive (true);
    blip_3.SetActive (false);
    blip_4.SetActive (false);
}
    if(civ_1 == null && civ_2 == null && civ_3 != null){
    blip_1.SetActive (false);
    blip_2.SetActive (false);
    blip_3.SetActive (true);
    blip_4.SetActive (false);
}
    // civ_4 needs no test here, because the outer guard makes it non-null whenever civ_1 to civ_3
    // are null.
    if(civ_1 == null && civ_2 == null && civ_3 == null){
    blip_1.SetActive (false);
    blip_2.SetActive (false);
    blip_3.SetActive (false);
    blip_4.SetActive (true);
		}
	}
    // Once all four are gone, the drop-zone marker replaces the civilian markers.
    if(civ_1 == null && civ_2 == null && civ_3 == null && civ_4 == null){
    drop_zone_blip.SetActive (true);
    blip_1.SetActive (false);
    blip_2.SetActive (false);
    blip_3.SetActive (false);
    blip_4.SetActive (false);
}
}
}
