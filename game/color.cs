/*
 * Repaints this object's material red every 0.2 s, starting 0.2 s after Start.
 */
using UnityEngine;

public class color : MonoBehaviour {
  public color(){}
 
  void Start() {
    InvokeRepeating("function", .2f, .2f);
  }
  void function() {
	gameObject.GetComponent<Renderer>().material.color = Color.red;
  }
}
