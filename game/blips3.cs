/*
 * Shows blip_1 while civ_1 exists, and swaps to drop_zone_blip once it is destroyed, checked every
 * frame.
 */
using UnityEngine;

public class blips3 : MonoBehaviour {
public Transform civ_1;
public GameObject blip_1;
public GameObject drop_zone_blip;


void start () {}


void Update () {
		if(civ_1 != null){
		
		blip_1.SetActive (true);
		drop_zone_blip.SetActive (false);
		
		}
		if(civ_1 == null){
	  drop_zone_blip.SetActive (true);
	  blip_1.SetActive (false);
}
}
}
