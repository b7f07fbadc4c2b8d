/*
 * Checks menu scripts through host commands. Taps land in rects scaled from the layout to the
 * screen size, and the printed scene, url and quit lines record what each script asked for. Level
 * select builds its buttons from the PlayerPrefs keys, and game end returns to the level that ran
 * RestartScript. The host prints one error line per failure and keeps running.
 */
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class MenuTests
{
	[Fact]
	public void MainMenuButtonsAreHitWhereTheScaledLayoutPutsThem()
	{
		var game = new Session();
		game.Run(@"load ""Main Menu""
object Menu
add Menu Main_M
set Menu Main_M rectplay 100 100 200 100
set Menu Main_M rect_more 100 300 200 100
set Menu Main_M rect_rate 100 500 200 100
set Menu Main_M rect_exit 500 100 200 100
size 1920 1080");
		// 1920x1080 scales x by 1.5 and y by 1.35: the play rect sits at 150..450, 135..270.
		Assert.Equal("", game.Run("tap 120 110\nrun 0.02"));
		// Scaled rect_more spans x 150..450 and y 405..540.
		Assert.Equal("url https://play.google.com/store/search?q=exampledeveloper&hl=en\n", game.Run("tap 200 450\nrun 0.02"));
		Assert.Equal("url https://play.google.com/store/apps/details?id=com.example.cabgame\n", game.Run("tap 200 700\nrun 0.02"));
		// Scaled rect_exit spans x 750..1050 and y 135..270.
		Assert.Equal("quit\n", game.Run("tap 800 200\nrun 0.02"));
		Assert.Equal("scene LevelSelect\n", game.Run("tap 400 250\nrun 0.02"));
	}

	/// <summary>
	/// Level n's button starts at x = n * 100, with the back button in the corner at 0, 0.
	/// </summary>
	internal static string LevelSelect =>
		"load LevelSelect\nobject UI\nadd UI LevelScript\nset UI LevelScript rect_Goback 0 0 50 50\n" +
		string.Concat(Enumerable.Range(1, 12).Select(n => $"set UI LevelScript rect_L{n} {n * 100} 100 50 50\n"));

	[Fact]
	public void FreshLevelSelectShowsOnlyLevelOneAndElevenLocks()
	{
		var game = new Session();
		PlayerPrefs.SetInt("Level1", 1);
		var screen = game.Run(LevelSelect + "run 0.02\nscreen");
		Assert.Equal(new[] { "L1" }, Regex.Matches(screen, @"button (L\d+)").Select(m => m.Groups[1].Value));
		Assert.Equal(11, Regex.Matches(screen, "box Lock1").Count);
		// The tap at 10, 10 lands in rect_Goback.
		Assert.Equal("scene Main Menu\n", game.Run("tap 10 10\nrun 0.02"));
	}

	[Fact]
	public void EachKeyTheLevelsWriteUnlocksItsLevelButton()
	{
		var game = new Session();
		PlayerPrefs.SetInt("Level1", 2);
		PlayerPrefs.SetInt("Level2", 3);
		PlayerPrefs.SetInt("Level3", 4);
		PlayerPrefs.SetInt("Levels", 4);
		foreach (var key in "ABCDEFG")
			PlayerPrefs.SetInt("Levels" + key, 1);
		var screen = game.Run(LevelSelect + "run 0.02\nscreen");
		Assert.Equal(12, Regex.Matches(screen, @"button L\d+").Count);
		Assert.DoesNotContain("Lock1", screen);
		// The tap at 1210, 110 falls in L12's rect, which spans x 1200..1250.
		Assert.Equal("scene 12\n", game.Run("tap 1210 110\nrun 0.02"));
	}

	[Fact]
	public void GameEndRestartsTheLevelThatRanOrGoesToTheMenu()
	{
		var game = new Session();
		var gameEnd = "load GameEnd\nobject UI\nadd UI GameEnd\nset UI GameEnd Restart_rect 0 0 100 100\nset UI GameEnd rect_retmain 200 0 100 100\n";
		// Level 7 runs RestartScript; level 3 is loaded next without it, so the restart must
		// return to 7 and not to the last scene loaded.
		game.Run("load 7\nobject Level\nadd Level RestartScript\nrun 0.02\nload 3\n" + gameEnd);
		Assert.Equal("scene 7\n", game.Run("tap 50 50\nrun 0.02"));
		game.Run(gameEnd);
		Assert.Equal("scene Main Menu\n", game.Run("tap 250 50\nrun 0.02"));
	}

	[Fact]
	public void SettingsTogglesTheTaxisSteeringWheel()
	{
		var game = new Session();
		game.Run("object Taxi Player\nadd Taxi RCCCarControllerV2\nobject UI\nadd UI Settings\nset UI Settings rect_set 0 0 100 100");
		var press = "tap 50 50\nrun 0.02\nget Taxi RCCCarControllerV2 steeringWheelControl";
		// The first press turns the wheel on, so the field starts false.
		Assert.Equal("steeringWheelControl = true\n", game.Run(press));
		Assert.Equal("steeringWheelControl = false\n", game.Run(press));
		Assert.Equal("steeringWheelControl = true\n", game.Run(press));
	}

	[Fact]
	public void BadCommandsAndScriptExceptionsPrintOneErrorAndTheHostGoesOn()
	{
		var game = new Session();
		Assert.Equal(
			"error unknown command fly\nerror unknown object Nobody\nerror unknown type Nothing\nerror unknown member zork\n",
			game.Run("fly\nadd Nobody Settings\nobject UI\nadd UI Nothing\nset UI Transform zork 1"));
		// No object named Taxi: the press throws in Settings.OnGUI; the next frame still runs.
		game.Run("add UI Settings\nset UI Settings rect_set 0 0 100 100");
		Assert.StartsWith("error NullReferenceException in Settings.OnGUI", game.Run("tap 50 50\nrun 0.02"));
		// A script added after the exception still gets its tap and prints quit.
		Assert.Equal("quit\n", game.Run("add UI Main_M\nset UI Main_M rect_exit 0 200 100 100\ntap 50 250\nrun 0.02"));
	}
}
