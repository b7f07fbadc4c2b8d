/*
 * Draws the level-select screen: a backdrop, a header box, twelve level buttons and a back button,
 * laid out in a 1280×800 space and scaled to the screen. Level 1 is always playable. Each later
 * level shows its button only when a PlayerPrefs key holds an expected value; otherwise a lock box
 * in the shared Lock1 style fills that slot. LevInc and the Level scripts in this program write
 * those keys once their tracked object has been destroyed.
 */
using UnityEngine;


public class LevelScript : MonoBehaviour {

	public GUIStyle BackGround;
	public Rect rect_BG;
	public GUIStyle Goback;
	public Rect rect_Goback;
	public GUIStyle BackGround1;
	public Rect rect_BG1;
	public GUIStyle levelButt;
	public Rect rect_Level ;
	public GUIStyle L1 ;
	public Rect rect_L1 ;
	public GUIStyle L2 ;
	public Rect rect_L2 ;
	public GUIStyle L3;
	public Rect rect_L3 ;
	public GUIStyle L4;
	public Rect rect_L4 ;
	public GUIStyle L5;
	public Rect rect_L5 ;
	public GUIStyle L6;
	public Rect rect_L6 ;
	public GUIStyle L7;
	public Rect rect_L7 ;
	public GUIStyle L8;
	public Rect rect_L8 ;
	public GUIStyle L9;
	public Rect rect_L9 ;
	public GUIStyle L10;
	public Rect rect_L10 ;
	public GUIStyle L11;
	public Rect rect_L11 ;
	public GUIStyle L12;
	public Rect rect_L12 ; 
	public GUIStyle Lock1 ;
	public Rect rect_Lock1 ;
	public Rect rect_Lock2 ;
	public Rect rect_Lock3 ;
	public Rect rect_Lock4 ;
	public Rect rect_Lock5 ;
	public Rect rect_Lock6 ;
	public Rect rect_Lock7 ;
	public Rect rect_Lock8 ;
	public Rect rect_Lock9 ;
	public Rect rect_Lock10 ;
	public Rect rect_Lock11 ;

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
		
      
		// Drawn first so the buttons and lock boxes below paint over it.
		GUI.Box (rect_BG1,string.Empty,BackGround1);
		
		
		GUI.Box (rect_Level,string.Empty,levelButt);
		
		// Level 1 needs no unlock, and timeScale is set to 1 on the click so the chosen level runs
		// at normal speed.
		if(GUI.Button (rect_L1, string.Empty, L1))
		{
			Application.LoadLevel ("1");
			Time.timeScale = 1;
		}
		
		// PlayerPrefs.GetInt returns 0 for a missing key, so on a fresh install every check below
		// fails and only level 1 is open. The expected values differ by key: Level1 must be 2,
		// Level2 must be 3, Level3 and Levels must be 4, and LevelsA through LevelsG must be 1.
		if(PlayerPrefs.GetInt("Level1") == 2)
		{
		if (GUI.Button (rect_L2, string.Empty, L2)) {
				Application.LoadLevel ("2");
			}
		
			// For an unlocked slot this runs on every GUI pass, not only on a click, so just
			// showing the screen resets time to normal speed.
			Time.timeScale = 1;
			
		}
		else {
			
			// Lock rects are offset by one from level numbers: rect_Lock1 covers level 2 and
			// rect_Lock11 covers level 12.
			GUI.Box (rect_Lock1,string.Empty,Lock1);
			
			
		}
		
		if(PlayerPrefs.GetInt("Level2") == 3)
		{
			if (GUI.Button (rect_L3, string.Empty, L3)) {
				Application.LoadLevel ("3");
			}
			
			Time.timeScale = 1;
			
		}
		else {
			
			GUI.Box (rect_Lock2,string.Empty,Lock1);
			
		}
		
		if(PlayerPrefs.GetInt("Level3") == 4)
		{
			if (GUI.Button (rect_L4, string.Empty, L4)) {
				Application.LoadLevel ("4");
			}
			
			Time.timeScale = 1;
			
		}
		else {
			
			GUI.Box (rect_Lock3,string.Empty,Lock1);
			
		}
		
		if(PlayerPrefs.GetInt("Levels") == 4)
		{
			if (GUI.Button (rect_L5, string.Empty, L5)) {
				Application.LoadLevel ("5");
			}
			
			Time.timeScale = 1;
			
		}
		else {
			
			GUI.Box (rect_Lock4,string.Empty,Lock1);
			
			
		}
		
		
		// LevelsA through LevelsG unlock levels 6 through 12 in order.
		if(PlayerPrefs.GetInt("LevelsA") == 1)
		{
			if (GUI.Button (rect_L6, string.Empty, L6)) {
				Application.LoadLevel ("6");
			}
			
			Time.timeScale = 1;
			
		}
		else {
			
			GUI.Box (rect_Lock5,string.Empty,Lock1);
			
			
		}
		
		if(PlayerPrefs.GetInt("LevelsB") == 1)
		{
			if (GUI.Button (rect_L7, string.Empty, L7)) {
				Application.LoadLevel ("7");
			}
			
			Time.timeScale = 1;
			
		}
		else {
			
			GUI.Box (rect_Lock6,string.Empty,Lock1);
			
			
		}
		
		if(PlayerPrefs.GetInt("LevelsC") == 1)
		{
			if (GUI.Button (rect_L8 , string.Empty, L8)) {
				Application.LoadLevel ("8");
			}
			
			Time.timeScale = 1;
			
		}
		else {
			
			GUI.Box (rect_Lock7,string.Empty,Lock1);
			
			
		}
		
		if(PlayerPrefs.GetInt("LevelsD") == 1)
		{
			if (GUI.Button (rect_L9, string.Empty, L9)) {
				Application.LoadLevel ("9");
			}
			
			Time.timeScale = 1;
			
		}
		else {
			
			GUI.Box (rect_Lock8,string.Empty,Lock1);
			
			
		}
		
		
		if(PlayerPrefs.GetInt("LevelsE") == 1)
		{
			if (GUI.Button (rect_L10, string.Empty, L10)) {
				Application.LoadLevel ("10");
			}
			
			Time.timeScale = 1;
			
		}
		else {
			
			GUI.Box (rect_Lock9,string.Empty,Lock1);
			
			
		}
		
		
		
		if(PlayerPrefs.GetInt("LevelsF") == 1)
		{
			if (GUI.Button (rect_L11, string.Empty, L11)) {
				Application.LoadLevel ("11");
			}
			
			Time.timeScale = 1;
			
		}
		else {
			
			GUI.Box (rect_Lock10,string.Empty,Lock1);
			
			
		}
		
		
		if(PlayerPrefs.GetInt("LevelsG") == 1)
		{
			if (GUI.Button (rect_L12, string.Empty, L12)) {
				Application.LoadLevel ("12");
			}
			
			Time.timeScale = 1;
			
		}
		else {
			
			GUI.Box (rect_Lock11,string.Empty,Lock1);
			
			
		}
        
         // Returns to Main Menu without touching any unlock keys.
         if(GUI.Button (rect_Goback, string.Empty, Goback)) {
			Application.LoadLevel("Main Menu");
		}
	}
}
