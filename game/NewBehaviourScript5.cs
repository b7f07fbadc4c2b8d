/*
 * Runs a timed level HUD with a video ad on success. Update counts a 200-second clock down, and
 * each OnGUI pass draws health, score and timer before checking for a scene change. The static
 * score is zeroed in Start and rises by 50 per IncScore call.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class NewBehaviourScript5 : MonoBehaviour {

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
		// Layout rects assume 1280x800; a 640x400 screen gives rx = ry = 0.5 and halves them.
		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, new Vector3(rx,ry,1));
		
		GUI.DrawTexture(healthBarR, healthBarTex);
		
		GUI.DrawTexture(healthR, healthTex);			
		
		GUI.Box(scoreR, "Score: " + score, scoreS);
		
		if(TimeRemaining > 0)
		{
			GUI.Box(timerR, "Time remaining: " + Mathf.RoundToInt(TimeRemaining), timerS);
		}
		
		
		// Exactly 150 means three IncScore calls, with Drop_point destroyed or never assigned.
		if(TimeRemaining >= 0 && score == 150 && Drop_point == null)
		{
			Application.LoadLevel ("LevelSelect");
			if (Adtogle && HZVideoAd.isAvailable("default"))
			{
				HZVideoAd.show("default");
				// The flag stops repeated OnGUI passes from showing the ad again.
				Adtogle = false;
			}
		}
		// At exactly zero both this test and the win test hold, and both lead to LevelSelect.
		if(TimeRemaining <= 0)
		{
			Application.LoadLevel ("LevelSelect");
		}
		
		
	}
	public void IncScore()
	{
		Debug.Log ("I am in score");
		ScoreFlag = true;
		score += 50;
	}
}
