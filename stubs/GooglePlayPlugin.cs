// Stand-in for the Android ad plugin class that AdmobInterstitial creates through
// AndroidJavaObject. It shows no ad: once asked for, the interstitial counts as loaded, and
// displaying it is printed through the engine's output.
using UnityEngine;

namespace com.example.googleplayplugin
{
	public class playads
	{
		string unitId;

		public void playintads(string unitId)
		{
			this.unitId = unitId;
		}

		public bool isInterstitialLoaded()
		{
			return unitId != null;
		}

		public void displayInterstitial()
		{
			Engine.Output("ad interstitial " + unitId);
		}
	}
}
