/*
 * Runs a timed level HUD. Update counts a 200-second clock down, and each OnGUI pass draws health,
 * score and timer, then may switch scenes. The static score is reset in Start and grows by 50 per
 * IncScore call.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class NewBehaviourScript3 : MonoBehaviour {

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

	public bool Adtogle;
	
	float native_width = 1280;
	float native_height = 800;
	
	private float TimeRemaining = 200;
	
	void Start () 
	{
		Adtogle = true;
		Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID", false);
		HeyzapAds.start ("YOUR_HEYZAP_PUBLISHER_ID", HeyzapAds.FLAG_NO_OPTIONS);
		HZVideoAd.fetch("default");
		HZInterstitialAd.fetch("default");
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
		// Rects are laid out for 1280x800. On a 1920x1200 screen rx and ry are 1.5, so every rect
		// is drawn 1.5 times larger.
		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, new Vector3(rx,ry,1));
		
		GUI.DrawTexture(healthBarR, healthBarTex);
		
		GUI.DrawTexture(healthR, healthTex);			
		
		GUI.Box(scoreR, "Score: " + score, scoreS);
		
		if(TimeRemaining > 0)
		{
			GUI.Box(timerR, "Time remaining: " + Mathf.RoundToInt(TimeRemaining), timerS);
		}
		
		
		// Score must equal exactly 100, which is two IncScore calls; Unity treats a destroyed or
		// unassigned Drop_point as null.
		if(TimeRemaining >= 0 && score == 100 && Drop_point == null)
		{
			Application.LoadLevel ("LevelSelect");
			if (Adtogle && HZVideoAd.isAvailable("default"))
			{
				HZVideoAd.show("default");
				// OnGUI can run several times a frame, so clearing the flag keeps the ad from
				// being shown again.
				Adtogle = false;
			}
		}
		if(TimeRemaining <= 0)
		{
			Application.LoadLevel ("LevelSelect");
		}
		// A health rect 10 or fewer units wide loads GameEnd, while timeout returns to
		// LevelSelect.
		if (healthR.width <= 10) 
		{
			Application.LoadLevel("GameEnd");
		}
		
		
	}
	public void IncScore()
	{
		Debug.Log ("I am in score");
		ScoreFlag = true;
		score += 50;
	}
}
