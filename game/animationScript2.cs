/*
 * Each frame, casts a 40-unit ray from eye; if it hits a Player whose RCCCarControllerV2 speed is
 * under 1, sets "walker" and moves forward. Touching the Player calls IncScore on cam's
 * NewBehaviourScript2 and destroys this object.
 */
using UnityEngine;

public class animationScript2 : MonoBehaviour {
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
					transform.Translate(Vector3.forward*2 * Time.deltaTime);
				}
				// A speed of exactly 1 passes neither test, so "walker" keeps its last value.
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
			cam.GetComponent<NewBehaviourScript2> ().IncScore();
			Destroy (gameObject);
		}
	}
}
