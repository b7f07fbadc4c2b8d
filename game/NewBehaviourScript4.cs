/*
 * Runs a timed level HUD with no ads. Update counts a 200-second clock down, and OnGUI draws
 * health, score and timer, then may switch scenes. The static score is reset in Start and rises by
 * 50 per IncScore call.
 */
using UnityEngine;

public class NewBehaviourScript4 : MonoBehaviour {

	public Texture2D healthBarTex;
	public Rect healthBarR;
	
	public Texture2D healthTex;
	public Rect healthR;

	public GUIStyle timerS;
	public GUIStyle scoreS;

	public Rect timerR;
	public Rect scoreR;

	public bool ScoreFlag;
	
	public static int score;

	public GameObject Drop_point;
	
	float native_width = 1280;
	float native_height = 800;

	private float TimeRemaining = 200;
	
	void Start () 
	{
		ScoreFlag = false;
		score = 0;
	}
	// Update is called once per frame
	void Update () 
	{
		TimeRemaining -= Time.deltaTime;
	}
	
	void OnGUI()
	{
		float rx = Screen.width / native_width;
		float ry = Screen.height / native_height;
		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, new Vector3(rx,ry,1));
		
		GUI.DrawTexture(healthBarR, healthBarTex);
		
		GUI.DrawTexture(healthR, healthTex);			

		GUI.Box(scoreR, "Score: " + score, scoreS);
		
		if(TimeRemaining > 0)
		{
			// RoundToInt shows 12.6 seconds as 13; the box disappears once the clock reaches zero.
			GUI.Box(timerR, "Time remaining: " + Mathf.RoundToInt(TimeRemaining), timerS);
		}


		// A single IncScore call reaches 50; a destroyed or unassigned Drop_point compares equal
		// to null.
		if(TimeRemaining >= 0 && score == 50 && Drop_point == null)
		{
			Application.LoadLevel ("LevelSelect");
		}
		// Running out of time or a health rect 10 units wide or less ends the game.
		if(TimeRemaining <= 0 || healthR.width <= 10)
		{
			Application.LoadLevel ("GameEnd");
		}



		
		
	}
	public void IncScore()
	{
		Debug.Log ("I am in score");
		ScoreFlag = true;
		score += 50;
	}
}
