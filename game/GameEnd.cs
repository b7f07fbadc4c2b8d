/*
 * Draws the end-of-level screen with immediate-mode GUI, laid out in a 1280×800 space and scaled
 * to the real screen. A restart button reloads the scene named after RestartScript.LoadedLevel, a
 * second button returns to Main Menu, and two styled boxes draw the backdrop and an ad panel. All
 * rects and styles are set in the inspector.
 */
using UnityEngine;

public class GameEnd : MonoBehaviour {
	public GUIStyle Restart;
	public Rect Restart_rect;
	public GUIStyle game_back;
	public Rect rect_gameback;
	public GUIStyle ret_main;
	public Rect rect_retmain;
	public GUIStyle ad;
	public Rect rect_ad;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	private float native_width = 1280;
	private float native_height = 800;
	
	void OnGUI() {
		// Maps the 1280×800 design space onto the screen. On 1920×1080, scaleX is 1.5 and scaleY
		// is 1.35, so each axis stretches on its own. Dividing the int Screen.width by the float
		// field gives a float ratio.
		var scaleX = Screen.width / native_width;
		var scaleY = Screen.height / native_height;
		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, new Vector3(scaleX, scaleY, 1));
		
		GUI.Box (rect_gameback,string.Empty,game_back);
		
		
		if (GUI.Button (Restart_rect, string.Empty, Restart)) {
			
			// Only values 1 through 12 match a scene name, and any other LoadedLevel makes this
			// button do nothing.
			if(RestartScript.LoadedLevel == 1)
			{Application.LoadLevel("1");}
			if(RestartScript.LoadedLevel == 2)
			{Application.LoadLevel("2");}
			if(RestartScript.LoadedLevel == 3)
			{Application.LoadLevel("3");}
			if(RestartScript.LoadedLevel == 4)
			{Application.LoadLevel("4");}
			if(RestartScript.LoadedLevel == 5)
			{    Application.LoadLevel("5"); }
			if(RestartScript.LoadedLevel == 6)
			{  Application.LoadLevel("6");}
			if(RestartScript.LoadedLevel == 7)
			{  Application.LoadLevel("7");}
			if(RestartScript.LoadedLevel == 8)
			{  Application.LoadLevel("8");}
			if(RestartScript.LoadedLevel == 9)
			{  Application.LoadLevel("9");}
			if(RestartScript.LoadedLevel == 10)
			{  Application.LoadLevel("10");}
			if(RestartScript.LoadedLevel == 11)
			{  Application.LoadLevel("11");}
			if(RestartScript.LoadedLevel == 12)
			{  Application.LoadLevel("12");}
			
			
			
			
		}
		
		
		
		
		
		
		if (GUI.Button (rect_retmain, string.Empty, ret_main)) {
			Application.LoadLevel("Main Menu");
		}
		
		GUI.Box (rect_ad,string.Empty,ad);
	}
	
	
}
