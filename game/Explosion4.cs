using UnityEngine;

public class Explosion4 : MonoBehaviour {

	float health_bar1;
	// Use this for initialization
	void Start () {
	
	}
	void OnCollisionEnter(Collision col2)
	{
		
		if(col2.gameObject.tag == "Player")
			
		{  
			// Each player hit takes 20 off the width of the health rect on "RCCMainCamera (1)". No
			// floor is applied here.
			health_bar1 = GameObject.Find("RCCMainCamera (1)").GetComponent<NewBehaviourScript8>().healthR.width;
			health_bar1 -= 20;
			GameObject.Find("RCCMainCamera (1)").GetComponent<NewBehaviourScript8>().healthR.width = health_bar1 ;
		}
		
		
	}
}
