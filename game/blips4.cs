using UnityEngine;

/// <summary>
/// Six-civilian version. Every branch sets all seven markers, so exactly one civilian marker shows
/// while any civilian exists.
/// </summary>
public class blips4 : MonoBehaviour {
public GameObject blip_1;
public GameObject blip_2;
public GameObject blip_3;
public GameObject blip_4;
public GameObject blip_5;
public GameObject blip_6;
public Transform civ_1;
public Transform civ_2;
public Transform civ_3;
public Transform civ_4;
public Transform civ_5;
public Transform civ_6;
public GameObject drop_zone_blip;



void start () {}


void Update () {
	// The per-civilian branches run while any civilian exists. Once all six are destroyed, only the
	// final check below runs.
	if(civ_1 != null || civ_2 != null || civ_3 != null || civ_4 != null || civ_5 != null || civ_6 != null){
	if(civ_1 != null){
		drop_zone_blip.SetActive (false);
		blip_1.SetActive (true);
		blip_2.SetActive (false);
		blip_3.SetActive (false);
		blip_4.SetActive (false);
		blip_5.SetActive (false);
		blip_6.SetActive (false);
	}
		if(civ_1 == null && civ_2 != null){
		drop_zone_blip.SetActive (false);
		blip_1.SetActive (false);
		blip_2.SetActive (true);
		blip_3.SetActive (false);
		blip_4.SetActive (false);
		blip_5.SetActive (false);
		blip_6.SetActive (false);
}
	    if(civ_1 == null && civ_2 == null && civ_3 != null){
		drop_zone_blip.SetActive (false);
		blip_1.SetActive (false);
		blip_2.SetActive (false);
		blip_3.SetActive (true);
		blip_4.SetActive (false);
		blip_5.SetActive (false);
		blip_6.SetActive (false);
}
		if(civ_1 == null && civ_2 == null && civ_3 == null && civ_4 != null){
		drop_zone_blip.SetActive (false);
		blip_1.SetActive (false);
		blip_2.SetActive (false);
		blip_3.SetActive (false);
		blip_4.SetActive (true);
		blip_5.SetActive (false);
		blip_6.SetActive (false);
}
		if(civ_1 == null && civ_2 == null && civ_3 == null && civ_4 == null && civ_5 != null){
		drop_zone_blip.SetActive (false);
		blip_1.SetActive (false);
		blip_2.SetActive (false);
		blip_3.SetActive (false);
		blip_4.SetActive (false);
		blip_5.SetActive (true);
		blip_6.SetActive (false);
}
		// Reached when civ_1 through civ_5 are gone, so civ_6 is the one left.
		if(civ_1 == null && civ_2 == null && civ_3 == null && civ_4 == null && civ_5 == null){
		drop_zone_blip.SetActive (false);
		blip_1.SetActive (false);
		blip_2.SetActive (false);
		blip_3.SetActive (false);
		blip_4.SetActive (false);
		blip_5.SetActive (false);
		blip_6.SetActive (true);
		}
	}
		// All six are gone, so show the drop zone and hide the civilian markers.
		if(civ_1 == null && civ_2 == null && civ_3 == null && civ_4 == null && civ_5 == null && civ_6 == null){
		drop_zone_blip.SetActive (true);
		blip_1.SetActive (false);
		blip_2.SetActive (false);
		blip_3.SetActive (false);
		blip_4.SetActive (false);
		blip_5.SetActive (false);
		blip_6.SetActive (false);
}
}
}
