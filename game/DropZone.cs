using UnityEngine;

public class DropZone : MonoBehaviour {

   void OnTriggerEnter(Collider col3)
   {
    // When the player enters, this drop zone removes itself. Other scripts watch for that null
    // reference.
    if(col3.gameObject.tag == "Player")
		{
			Destroy (gameObject);
		}
   }	
}
