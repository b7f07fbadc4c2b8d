/*
 * Removes this object when a Player-tagged collider enters its trigger.
 */
using UnityEngine;

public class DropZone : MonoBehaviour {

   void OnTriggerEnter(Collider col)
   {
    if(col.gameObject.tag == "Player")
		{
			Destroy (gameObject);
		}
   }	
}
