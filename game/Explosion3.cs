/*
 * On a Player-tagged collision, subtracts 20 from healthR width of NewBehaviourScript7 on
 * RCCMainCamera (1).
 */
using UnityEngine;

public class Explosion3 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	void OnCollisionEnter(Collision col)
	{
		
		if(col.gameObject.tag == "Player")
			
		{  
			GameObject.Find("RCCMainCamera (1)").GetComponent<NewBehaviourScript7>().healthR.width -= 20;
		}
		
		
	}
}
