/*
 * Tests the HUD, health bar and ad scripts by feeding console commands through Session and
 * comparing the lines it returns: scene changes, ad calls and the controls drawn in the last
 * frame.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class HudTests
{
	/// <summary>
	/// The lines a script prints when it starts both ad SDKs and fetches one video and one
	/// interstitial, in that order.
	/// </summary>
	const string AdStart = "ad init YOUR_UNITY_ADS_GAME_ID\nad start YOUR_HEYZAP_PUBLISHER_ID\nad fetch video default\nad fetch interstitial default\n";

	static string Level(string hud, float health) =>
		"load 1\n" + Session.Hud(hud, health);

	/// <summary>
	/// Each IncScore call adds 50 points, since two calls show Score: 100 below; target / 50 calls
	/// therefore reach a HUD's target exactly.
	/// </summary>
	static string IncScore(string hud, int times) => string.Concat(Enumerable.Repeat($"call Cam {hud} IncScore\n", times));

	[Theory]
	[InlineData("NewBehaviourScript", 50, true, "GameEnd", false)]
	[InlineData("NewBehaviourScript1", 50, false, "GameEnd", true)]
	[InlineData("NewBehaviourScript2", 100, true, "GameEnd", true)]
	[InlineData("NewBehaviourScript3", 100, true, "LevelSelect", true)]
	[InlineData("NewBehaviourScript4", 50, false, "GameEnd", true)]
	[InlineData("NewBehaviourScript5", 150, true, "LevelSelect", false)]
	[InlineData("NewBehaviourScript6", 150, true, "GameEnd", true)]
	[InlineData("NewBehaviourScript7", 200, true, "GameEnd", true)]
	[InlineData("NewBehaviourScript8", 250, true, "GameEnd", true)]
	[InlineData("NewBehaviourScript9", 350, true, "GameEnd", true)]
	public void HudEndsTheLevelOnTargetTimeoutOrLowHealth(string hud, int target, bool ads, string timeout, bool checksHealth)
	{
		var game = new Session();
		// The scene line is stripped so that only the ad lines of the first frame are compared,
		// and those appear only for HUDs that start the ad SDKs.
		Assert.Equal(ads ? AdStart : "", game.Run(Level(hud, 100) + "run 0.02").Replace("scene 1\n", ""));
		// Reaching the target alone changes no scene while the Drop object still exists.
		Assert.DoesNotContain("scene", game.Run(IncScore(hud, target / 50) + "run 0.5"));
		Object.Destroy(GameObject.Find("Drop"));
		// Once Drop is gone, the level moves to LevelSelect, and HUDs with ads show the fetched
		// video first.
		Assert.Equal(ads ? "ad video default\nscene LevelSelect\n" : "scene LevelSelect\n", game.Run("run 0.05"));

		// After 201 seconds with no score, each HUD's timer has run out and it loads its own
		// timeout scene.
		Assert.EndsWith("scene " + timeout + "\n", new Session().Run(Level(hud, 100) + "run 201"));
		// A health of 10 ends the level in GameEnd only for the HUDs that check health.
		Assert.Equal(checksHealth, new Session().Run(Level(hud, 10) + "run 0.02").Contains("scene GameEnd"));
	}

	[Fact]
	public void HudShowsScoreAndATimerThatFollowsGameTime()
	{
		var game = new Session();
		game.Run(Level("NewBehaviourScript", 100) + "run 0.02");
		Assert.Equal("texture healthBarTex \"\" 0 0 0 0\ntexture healthTex \"\" 0 0 100 10\nbox scoreS \"Score: 0\" 0 0 0 0\nbox timerS \"Time remaining: 100\" 0 0 0 0\n", game.Run("screen"));
		var screen = game.Run(IncScore("NewBehaviourScript", 2) + "run 1\nscreen");
		Assert.Contains("Score: 100", screen);
		Assert.Contains("Time remaining: 99", screen);
		// With timeScale 0, deltaTime is 0, so five more seconds leave the timer at 99.
		Time.timeScale = 0;
		Assert.Contains("Time remaining: 99", game.Run("run 5\nscreen"));
		Time.timeScale = 1;
		Assert.Contains("scene GameEnd", game.Run("run 99"));
		// GameEnd replaced the scene and destroyed the HUD, so no timer is drawn any more.
		Assert.DoesNotContain("Time remaining", game.Run("screen"));
	}

	[Fact]
	public void HealthBarShrinksByThirtyAndTheFourthHitEndsTheGame()
	{
		var game = new Session();
		game.Run("object Bar\nobject Health\nadd Health HealthBar\nset Health HealthBar healthbar Bar\nrun 0.02");
		var hit = "call Health HealthBar decreasehealth\n";
		// From the full scale of 1, three hits of 0.3 leave 0.1 on the bar's x axis.
		Assert.Equal("localScale = (0.1, 1, 1)\n", game.Run(hit + hit + hit + "run 0.02\nget Bar Transform localScale"));
		Assert.Equal("scene EndGameScene\n", game.Run(hit + "run 0.02"));
	}

	[Fact]
	public void InterstitialIsAskedForOnAwakeAndShownOncePerInstance()
	{
		var game = new Session();
		var shown = "ad interstitial ca-app-pub-0000000000000000/0000000000\n";
		Assert.Equal(shown, game.Run("object Ads\nadd Ads AdmobInterstitial\nrun 0.5"));
		// A second instance on another object shows its own interstitial, so each instance shows
		// one.
		Assert.Equal(shown, game.Run("object More\nadd More AdmobInterstitial\nrun 0.5"));
	}

	[Fact]
	public void PickupStartsBothAdSdks()
	{
		Assert.Equal(AdStart, new Session().Run("object Pickup\nadd Pickup Dropeee\nrun 0.02"));
	}
}
