/*
 * Plays level scenarios through Session: a taxi with a sphere collider is moved near passengers,
 * drop zones, hazards and enemies, and the tests check scores, unlocked levels, health and scene
 * changes. Contacts come from the engine's sphere-overlap pass at the end of each frame, so each
 * move is followed by a run.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class LevelTests
{
	/// <summary>
	/// The taxi is tagged Player and keeps the default collider radius of 0.5.
	/// </summary>
	const string Taxi = "object Taxi Player\nadd Taxi RCCCarControllerV2\nadd Taxi Collider\n";
	/// <summary>
	/// Ten units out, no collider at the origin overlaps the taxi; Into puts it back on the origin,
	/// where objects left at the default position sit, so a new contact starts.
	/// </summary>
	const string Away = "set Taxi Transform position 0 0 10\nrun 0.05\n";
	const string Into = "set Taxi Transform position 0 0 0\nrun 0.05\n";

	[Theory]
	[InlineData("animationScript", "NewBehaviourScript")]
	[InlineData("animationScript1", "NewBehaviourScript3")]
	[InlineData("animationScript2", "NewBehaviourScript2")]
	[InlineData("animationScript3", "NewBehaviourScript3")]
	[InlineData("animationScript4", "NewBehaviourScript4")]
	[InlineData("animationScript5", "NewBehaviourScript5")]
	[InlineData("animationScript6", "NewBehaviourScript6")]
	[InlineData("animationScript7", "NewBehaviourScript7")]
	[InlineData("animationScript8", "NewBehaviourScript8")]
	public void PassengerWalksToTheStoppedTaxiAndScoresOnTouch(string passenger, string hud)
	{
		var game = new Session();
		// The taxi starts 41 units away, too far for the passenger to react.
		game.Run("load 1\n" + Taxi + "set Taxi Transform position 0 0 41\n" + Session.Hud(hud) +
			$"object P\nadd P Collider\nadd P Animator\nadd P {passenger}\nset P {passenger} eye P\nset P {passenger} cam Cam");
		var look = "run 1\nget P Animator walker\nget P Transform position";
		Assert.EndsWith("walker = false\nposition = (0, 0, 0)\n", game.Run(look));
		// With the taxi 10 units away, the passenger walks and reaches z = 2 after one second.
		Assert.EndsWith("walker = true\nposition = (0, 0, 2)\n", game.Run("set Taxi Transform position 0 0 10\n" + look));
		// A moving taxi (speed 5) stops the walk where it is.
		Assert.EndsWith("walker = false\nposition = (0, 0, 2)\n", game.Run("set Taxi RCCCarControllerV2 speed 5\n" + look));
		// Once the taxi stops, the passenger reaches it, scores 50, and its object is destroyed,
		// so P can no longer be found.
		Assert.EndsWith("log I am in score\nscore = 50\nerror unknown object P\n",
			game.Run($"set Taxi RCCCarControllerV2 speed 0\nrun 4\nget Cam {hud} score\nget P Transform position"));
	}

	[Fact]
	public void DropZoneGoesWhenThePlayerEntersAndTheHudEndsTheLevel()
	{
		var game = new Session();
		game.Run("load 5\n" + Session.Hud("NewBehaviourScript4") + "add Drop Collider\nset Drop Collider isTrigger true\nadd Drop DropZone\n" +
			"object Car\nadd Car Collider\n" + Taxi + Away);
		// Scoring alone leaves the level running while the drop zone exists.
		Assert.Equal("log I am in score\n", game.Run("call Cam NewBehaviourScript4 IncScore\nrun 0.5"));
		// Entering the drop trigger removes it, and the HUD then loads LevelSelect.
		Assert.Equal("scene LevelSelect\n", game.Run(Into));
	}

	[Theory]
	[InlineData("LevInc", "Drop1", 2)]
	[InlineData("Level2", "Drop2", 3)]
	[InlineData("Level3", "Drop3", 4)]
	[InlineData("Level4", "Drops", 5)]
	[InlineData("Level5", "dropsA", 6)]
	[InlineData("Level6", "DropsB", 7)]
	[InlineData("Level8", "DropsC", 8)]
	[InlineData("Level9", "DropsD", 9)]
	[InlineData("Level10", "DropsE", 10)]
	[InlineData("Level11", "DropsF", 11)]
	[InlineData("Level12", "DropsG", 12)]
	public void LevelScriptUnlocksTheNextLevelOnceItsDropIsGoneAndAfterARestart(string script, string drop, int unlocked)
	{
		// Both sessions share this temporary prefs file, which shows the unlock is kept across a
		// restart.
		var prefs = Path.GetTempFileName();
		var game = new Session(prefs);
		// The trailing space stops L1 from matching the buttons L10 to L12.
		var button = $"button L{unlocked} ";
		Assert.DoesNotContain(button, game.Run(MenuTests.LevelSelect + $"object Drop\nobject Level\nadd Level {script}\nset Level {script} {drop} Drop\nrun 0.1\nscreen"));
		Object.Destroy(GameObject.Find("Drop"));
		Assert.Contains(button, game.Run("run 0.1\nscreen"));
		Assert.Contains(button, new Session(prefs).Run(MenuTests.LevelSelect + "run 0.02\nscreen"));
	}

	[Theory]
	[InlineData("Explosion", "NewBehaviourScript3")]
	[InlineData("Explosion1", "NewBehaviourScript4")]
	[InlineData("Explosion2", "NewBehaviourScript6")]
	[InlineData("Explosion3", "NewBehaviourScript7")]
	[InlineData("Explosion4", "NewBehaviourScript8")]
	public void HazardHitsWearTheHealthDownUntilTheLevelEnds(string hazard, string hud)
	{
		var game = new Session();
		game.Run("load 3\n" + Session.Hud(hud, camera: "RCCMainCamera (1)") + $"object Wall\nadd Wall Collider\nobject Hazard\nadd Hazard Collider\nadd Hazard {hazard}\n" + Taxi + Away);
		var hit = Into + Away;
		// One hit leaves the health rect 80 wide.
		Assert.Equal("healthR.width = 80\n", game.Run(hit + $"get \"RCCMainCamera (1)\" {hud} healthR.width"));
		// Four more hits end the level in GameEnd.
		Assert.EndsWith("scene GameEnd\n", game.Run(hit + hit + hit + Into));
	}

	[Fact]
	public void TouchingAnEnemyReloadsTheCurrentScene()
	{
		var game = new Session();
		// Main Menu is loaded first, so scene 5 sits at index 1 of the build list, and the reload
		// must find it by that index.
		game.Run("load \"Main Menu\"\nload 5\nobject Taxi Player\nadd Taxi Collider\nadd Taxi GameOver\nobject Wall\nadd Wall Collider\nobject Enemy Enemy\nadd Enemy Collider\nset Enemy Transform position 0 0 10");
		// The enemy is 10 units away, so nothing touches and nothing is printed.
		Assert.Equal("", game.Run("run 0.5"));
		Assert.Equal("scene 5\n", game.Run("set Enemy Transform position 0 0 0\nrun 0.05"));
	}

	[Fact]
	public void PickupShowsOneVideoAndReturnsToLevelSelect()
	{
		var game = new Session();
		game.Run("load 2\nobject Pickup\nadd Pickup Collider\nset Pickup Collider isTrigger true\nadd Pickup Dropeee\nrun 0.05\n" + Taxi + Away);
		// Touching the pickup trigger shows the cached video once and then loads LevelSelect.
		Assert.Equal("ad video default\nscene LevelSelect\n", game.Run(Into));
	}
}
