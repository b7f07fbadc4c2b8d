/*
 * Runs a timed level HUD with a video ad on success. Update counts a 200-second clock down, and
 * each OnGUI pass draws health, score and timer before choosing a scene change. The static score
 * starts at zero and grows by 50 per IncScore call.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class NewBehaviourScript9 : MonoBehaviour {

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
		ScoreFlag = false;
		score = 0;
		Adtogle = true;
		Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID", false);
		HeyzapAds.start ("YOUR_HEYZAP_PUBLISHER_ID", HeyzapAds.FLAG_NO_OPTIONS);
		HZVideoAd.fetch("default");
		HZInterstitialAd.fetch("default");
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
		// Rects assume 1280x800; at 2560x1600 both scale factors are 2, doubling every rect.
		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, new Vector3(rx,ry,1));
		
		GUI.DrawTexture(healthBarR, healthBarTex);
		
		GUI.DrawTexture(healthR, healthTex);			
		
		GUI.Box(scoreR, "Score: " + score, scoreS);
		
		if(TimeRemaining > 0)
		{
			GUI.Box(timerR, "Time remaining: " + Mathf.RoundToInt(TimeRemaining), timerS);
		}
		
		
		// Exactly 350 needs seven IncScore calls, with Drop_point destroyed or never assigned.
		if(TimeRemaining >= 0 && score == 350 && Drop_point == null)
		{
			Application.LoadLevel ("LevelSelect");
			if (Adtogle && HZVideoAd.isAvailable("default"))
			{
				HZVideoAd.show("default");
				// OnGUI repeats within a frame, so clearing the flag prevents a second showing.
				Adtogle = false;
			}
		}
		// Timeout or a health rect width of 10 or less loads GameEnd.
		if (TimeRemaining <= 0 || healthR.width <= 10)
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
