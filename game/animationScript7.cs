/*
 * Each frame, casts a 40-unit ray from eye; if it hits a Player whose RCCCarControllerV2 speed is
 * under 1, sets "walker" and moves forward. Touching the Player calls IncScore on cam's
 * NewBehaviourScript7 and destroys this object.
 */
using UnityEngine;

public class animationScript7 : MonoBehaviour {
	private Animator animator;
	private RaycastHit hit;
	public Transform eye;
	public GameObject cam;
	public GameObject health;
	void Start () {
		animator = GetComponent<Animator>();
	}
	
	// Update is called once per frame
	void Update () {
		Debug.DrawRay(eye.transform.position, eye.transform.forward);
		if (Physics.Raycast(eye.transform.position, eye.transform.forward, out hit, 40f))
		{
			if (hit.collider.gameObject.tag == "Player")
			{
				if(hit.collider.gameObject.GetComponent<RCCCarControllerV2>().speed < 1)
				{
					animator.SetBool("walker", true);
					// Moves 2 units per second along local forward, about 0.033 units per frame at
					// 60 fps.
					transform.Translate(Vector3.forward*2 * Time.deltaTime);
				}
				if(hit.collider.gameObject.GetComponent<RCCCarControllerV2>().speed > 1)
				{
					animator.SetBool("walker", false);
				}
			}
		}
	}
	void OnCollisionEnter (Collision col)
	{
		if (col.gameObject.tag == "Player")
		{
			cam.GetComponent<NewBehaviourScript7> ().IncScore();
			Destroy (gameObject);
		}
	}
}
