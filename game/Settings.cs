/*
 * Draws one button that switches steering-wheel control on the car controller of the object named
 * Taxi: odd presses turn it on and even presses turn it off.
 */
using UnityEngine;

public class Settings : MonoBehaviour {
	public GUIStyle set;
	public Rect rect_set;
	int counter ;
	// Use this for initialization
	void Start () {
	counter = 0;
	}
	
	// Update is called once per frame
	void Update () {
	  
	}
	private float native_width = 1280;
	private float native_height = 800;
	void OnGUI() {
		var scaleX = Screen.width / native_width;
		var scaleY = Screen.height / native_height;
		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, new Vector3(scaleX, scaleY, 1));
		
		if (GUI.Button (rect_set, string.Empty, set)) {
			CountPress();

			
			if(counter == 1)
			{
				GameObject.Find("Taxi").GetComponent<RCCCarControllerV2>().steeringWheelControl = true;
				
			}
			if(counter == 2)
			{

				GameObject.Find("Taxi").GetComponent<RCCCarControllerV2>().steeringWheelControl = false;
				
			}

		}
	}





	/// <summary>
	/// Counter cycles 1, 2, 1, 2. From 2 it becomes 3, which resets to 0 and is incremented to 1,
	/// so counter never stays at 0 or 3.
	/// </summary>
	void CountPress()
	{
		counter++;
		if(counter >= 3)
		{
			counter = 0;
			counter ++;
		}
	}
}
