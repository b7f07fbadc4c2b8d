using UnityEngine;

[System.Serializable]
public class AdmobInterstitial : MonoBehaviour
{
	static AdmobInterstitial s_Controller;
	static AndroidJavaObject jo;
	static int iTime = 0;
	public bool bol_=true;

	public static string InterUnit_Id = "ca-app-pub-0000000000000000/0000000000";

	public virtual void Awake()
	{
		s_Controller = this;
		// Each Awake replaces the shared static Java object, so every instance polls the newest
		// one.
		jo = new AndroidJavaObject("com.example.googleplayplugin.playads", new object[0]);
		jo.Call("playintads", new object[]
		{
			InterUnit_Id
		});
	}

	public virtual void Update()
	{
		// Polled each frame; clearing bol_ first lets this instance show the ad at most once.
		if (jo.Call<bool>("isInterstitialLoaded", new object[0]) && bol_)
		{
			bol_=false;
			jo.Call("displayInterstitial", new object[0]);
		}
	}
}
