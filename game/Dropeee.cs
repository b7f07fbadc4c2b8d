/*
 * Level-exit trigger: Start sets up the ad SDKs and prefetches ads, and a Player-tagged collider
 * entering destroys this object, shows a video ad if one is already fetched, then loads the
 * LevelSelect scene.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class Dropeee : MonoBehaviour {


	public bool Adtogle;
	// Use this for initialization
	void Start () {
		Adtogle = true;
		
		Advertisement.Initialize ("YOUR_UNITY_ADS_GAME_ID", false);
		
		HeyzapAds.start ("YOUR_HEYZAP_PUBLISHER_ID", HeyzapAds.FLAG_NO_OPTIONS);
		
		HZVideoAd.fetch ();
		HZInterstitialAd.fetch ();
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	void OnTriggerEnter(Collider col)
	{
		if(col.gameObject.tag == "Player")
		{
			Destroy (gameObject);
			
			// Adtogle starts true, so at most one video shows per instance, and an ad that is not
			// ready is skipped rather than waited for.
			if(Adtogle)
			{
				if (HZVideoAd.isAvailable ()) {
					HZVideoAd.show ();
					Adtogle = false;
				}
			}
			
			Application.LoadLevel ("LevelSelect");
			
			
		}
	}


}
