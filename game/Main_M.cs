/*
 * Draws the main menu in a 1280×800 layout scaled to the screen. Play loads LevelSelect, two
 * buttons open store pages in the device browser, and Exit quits through ClickExit.
 */
using UnityEngine;

public class Main_M : MonoBehaviour {

	public GUIStyle background;
	public Rect rectangle;
	public GUIStyle play;
	public Rect rectplay;
	public GUIStyle more;
	public Rect rect_more;
	public GUIStyle rate;
	public Rect rect_rate;
	public GUIStyle exit;
	public Rect rect_exit;

	// Use this for initialization
	void Start () {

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
		
		
		// Unlike the other boxes, this one passes the text back_, which shows only if the style
		// renders text.
		GUI.Box (rectangle, "back_", background);
		
		
		
		if (GUI.Button (rectplay, string.Empty, play)) {
			Application.LoadLevel ("LevelSelect");
			
		}
		
		
		
		if (GUI.Button (rect_more, string.Empty, more)) {
			Application.OpenURL("https://play.google.com/store/search?q=exampledeveloper&hl=en");
		}
		
		if (GUI.Button (rect_rate, string.Empty, rate)) {
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.cabgame");			
		}
		
		if (GUI.Button (rect_exit, string.Empty, exit)) {
			ClickExit ();
		}
	}
	
	/// <summary>
	/// Application.Quit has no effect in the editor.
	/// </summary>
	void ClickExit()
	{
		Application.Quit();
	}
	
	
}
