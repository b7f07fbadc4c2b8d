/*
 * HUD and end rules for a 200-second level without ads. Update counts down, and OnGUI draws
 * health, score and timer and checks for a win or a loss every frame. IncScore adds 50 to the
 * static score.
 */
using UnityEngine;

public class NewBehaviourScript1 : MonoBehaviour {
	
	public Texture2D healthBarTex, healthTex;
	public Rect healthBarR,healthR;
	public GUIStyle timerS;
	public GUIStyle scoreS;
	public Rect timerR;
	public Rect scoreR;
	public bool ScoreFlag;
	public static int score;
	public GameObject Drop_point;
	
	void Start() {
		ScoreFlag = false;
		score = 0;
		
	}
	private float native_width = 1280;
	private float native_height = 800;
	private float TimeRemaining = 200;
	
	
	void Update() {
		TimeRemaining -= Time.deltaTime;
	}
	
	
	void OnGUI() {
		
		var scaleX = Screen.width / native_width;
		var scaleY = Screen.height / native_height;
		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, new Vector3(scaleX, scaleY, 1));
		
		
		GUI.DrawTexture(healthBarR,healthBarTex);
		GUI.DrawTexture(healthR,healthTex);

		
		GUI.Box (scoreR,"Score: "+score,scoreS);
		
		
		if (TimeRemaining > 0) {
			GUI.Box (timerR, "Time remaining: "+ Mathf.RoundToInt(TimeRemaining),timerS);
		}
		
		
		
		// Score must equal 50 exactly, so one IncScore call plus a destroyed Drop_point ends the
		// level.
		if (TimeRemaining >= 0 && score == 50 && Drop_point == null ) {

			Application.LoadLevel ("LevelSelect");
			
			
		}
		
		// The level is lost when time runs out or healthR width falls to 10 or less. For example,
		// a width of 50 reduced by 20 twice leaves 10 and loads GameEnd.
		if (TimeRemaining <= 0 || healthR.width <= 10f) {
			
			Application.LoadLevel ("GameEnd");
			
		}
		
	}
	
	public void IncScore(){
		Debug.Log ("I am in score");
		ScoreFlag = true;
		score += 50;
	}
	
	
}
