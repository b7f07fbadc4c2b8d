/*
 * Runs the HUD and win/lose rules for a 100-second level. Start sets up the ad SDKs and resets the
 * static score, and Update counts the timer down. OnGUI draws health, score and timer and checks
 * the end conditions every frame. Other scripts call IncScore to add 50 points.
 */
using UnityEngine;

using UnityEngine.Advertisements;

public class NewBehaviourScript : MonoBehaviour {
	
	public Texture2D healthBarTex, healthTex;
	public Rect healthBarR,healthR;
	public GUIStyle timerS;
	public GUIStyle scoreS;
	public Rect timerR;
	public Rect scoreR;
	public bool ScoreFlag;
	/// <summary>
	/// Static, so every caller shares one total, and Start zeroes it whenever a scene with this
	/// script loads.
	/// </summary>
	public static int score;
	public GameObject Drop_point;
	
	void Start() {
		
		
		
		Adtogle = true;
		
		Advertisement.Initialize ("YOUR_UNITY_ADS_GAME_ID", false);
		
		
		
		HeyzapAds.start ("YOUR_HEYZAP_PUBLISHER_ID", HeyzapAds.FLAG_NO_OPTIONS);
		
		
		
		HZVideoAd.fetch ();
		HZInterstitialAd.fetch ();
		ScoreFlag = false;
		score = 0;
		
	}
	private float native_width = 1280;
	private float native_height = 800;
	private float TimeRemaining = 100;
	
	
	void Update() {
		TimeRemaining -= Time.deltaTime;
	}
	
	public bool Adtogle;
	
	void OnGUI() {
		
		var scaleX = Screen.width / native_width;
		var scaleY = Screen.height / native_height;
		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, new Vector3(scaleX, scaleY, 1));
		
		
		
		
		GUI.DrawTexture(healthBarR,healthBarTex);
		GUI.DrawTexture(healthR,healthTex);

		
		GUI.Box (scoreR,"Score: "+score,scoreS);
		
		if (TimeRemaining > 0) {
			// RoundToInt shows 99.6 seconds as 100, and the box disappears once time reaches 0.
			GUI.Box (timerR, "Time remaining: "+ Mathf.RoundToInt (TimeRemaining),timerS);
		}
		
		
		
		// A win needs time left, exactly 50 points, and Drop_point destroyed, which Unity's null
		// check reports as null. The ad code below still runs after the LoadLevel call returns.
		if (TimeRemaining >= 0 && score == 50 && Drop_point == null ) {

			
			Application.LoadLevel ("LevelSelect");
			
			
			if(Adtogle)
			{
				if (HZVideoAd.isAvailable ()) {
					HZVideoAd.show ();
					Adtogle = false;
				}
			}

		}
		
		if (TimeRemaining <= 0) {

			
			Application.LoadLevel ("GameEnd");
			
		}
		
	}
	
	public void IncScore(){
		Debug.Log ("I am in score");
		ScoreFlag = true;
		score += 50;
	}
	
	
}
