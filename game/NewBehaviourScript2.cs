/*
 * HUD and end rules for a 200-second level with ads. Start initializes the ad SDKs, prefetches ads
 * and zeroes the static score, and Update counts down. OnGUI draws health, score and timer and
 * checks for a win or a loss each frame. IncScore adds 50 per call.
 */
using UnityEngine;

using UnityEngine.Advertisements;

public class NewBehaviourScript2 : MonoBehaviour {
	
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
	private float TimeRemaining = 200;
	
	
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
			GUI.Box (timerR,"Time remaining: "+Mathf.RoundToInt (TimeRemaining),timerS);
		}

		// The target is 100, so two IncScore calls are needed while Drop_point is destroyed. The
		// video then shows at most once, because Adtogle is cleared after the first show.
		if (TimeRemaining >= 0 && score == 100 && Drop_point == null ) {

			Application.LoadLevel ("LevelSelect");
			
			
			if(Adtogle)
			{
				if (HZVideoAd.isAvailable ()) {
					HZVideoAd.show ();
					Adtogle = false;
				}
			}

			
		}
		
		// Time reaching 0 or healthR width falling to 10 or less loads GameEnd.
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
