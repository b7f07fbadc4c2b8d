using System.Linq;
using UnityEngine;
using Xunit;

public class MarkerTests
{
	static string Civilians(string script, int count) => string.Concat(Enumerable.Range(1, count).Select(i =>
		$"object C{i}\nset C{i} Transform position {Places[i - 1]}\nset M {script} civ_{i} C{i}\n"));

	static readonly string[] Places = { "5 0 0", "-5 0 0", "0 5 0", "0 -5 0", "0 0 5", "0 0 -5" };
	static readonly string[] Directions = { "(1, 0, 0)", "(-1, 0, 0)", "(0, 1, 0)", "(0, -1, 0)", "(0, 0, 1)", "(0, 0, -1)" };

	[Theory]
	[InlineData("blips", 4)]
	[InlineData("blips1", 3)]
	[InlineData("blips3", 1)]
	[InlineData("blips4", 6)]
	public void OnlyTheFirstPassengerLeftHasItsMarkerThenTheDropZone(string script, int count)
	{
		var game = new Session();
		game.Run($"object DZ\nset DZ GameObject activeSelf false\nobject M\nadd M {script}\nset M {script} drop_zone_blip DZ\n" + Civilians(script, count) +
			string.Concat(Enumerable.Range(1, count).Select(i => $"object B{i}\nset M {script} blip_{i} B{i}\n")));
		var look = string.Concat(Enumerable.Range(1, count).Select(i => $"get B{i} GameObject activeSelf\n")) + "get DZ GameObject activeSelf";
		string Shown(int marker) => string.Concat(Enumerable.Range(1, count + 1).Select(i => $"activeSelf = {(i == marker ? "true" : "false")}\n"));
		for (int k = 1; k <= count; k++)
		{
			Assert.Equal(Shown(k), game.Run("run 0.05\n" + look));
			Object.Destroy(GameObject.Find("C" + k));
		}
		Assert.Equal(Shown(count + 1), game.Run("run 0.05\n" + look));
	}

	[Theory]
	[InlineData("LookatOne", 1, true)]
	[InlineData("lookat", 3, false)]
	[InlineData("lookat1", 2, true)]
	[InlineData("lookat2", 2, true)]
	[InlineData("lookat4", 3, true)]
	[InlineData("lookat5", 4, true)]
	[InlineData("lookat6", 6, true)]
	public void PointerFacesTheFirstPassengerLeftThenTheDropZone(string script, int count, bool facesDropZone)
	{
		var game = new Session();
		game.Run($"object M\nadd M {script}\nobject DZ\nset DZ Transform position 5 5 0\nset M {script} drop_zone DZ\n" + Civilians(script, count));
		for (int k = 1; k <= count; k++)
		{
			Assert.Equal($"forward = {Directions[k - 1]}\n", game.Run("run 0.05\nget M Transform forward"));
			Object.Destroy(GameObject.Find("C" + k));
		}
		Assert.Equal($"forward = {(facesDropZone ? "(0.71, 0.71, 0)" : Directions[count - 1])}\n", game.Run("run 0.05\nget M Transform forward"));
	}

	[Fact]
	public void FixedCameraFacesItsPlayerAsItMoves()
	{
		var game = new Session();
		game.Run("object Taxi\nset Taxi Transform position 5 0 0\nobject Cam\nadd Cam RCCChildFixedCam\nset Cam RCCChildFixedCam player Taxi");
		Assert.Equal("forward = (1, 0, 0)\n", game.Run("run 0.05\nget Cam Transform forward"));
		Assert.Equal("forward = (0, 0, -1)\n", game.Run("set Taxi Transform position 0 0 -5\nrun 0.05\nget Cam Transform forward"));
	}

	[Fact]
	public void RedFlashTurnsRedAfterAFifthOfASecondAndAgainEveryFifth()
	{
		var game = new Session();
		var look = "get F Renderer material.color\n";
		Assert.Equal("material.color = RGBA(1, 1, 1, 1)\n", game.Run("object F\nadd F Renderer\nadd F color\nrun 0.15\n" + look));
		Assert.Equal("material.color = RGBA(1, 0, 0, 1)\n", game.Run("run 0.1\n" + look));
		GameObject.Find("F").GetComponent<Renderer>().material.color = new Color(0, 0, 1, 1);
		Assert.Equal("material.color = RGBA(1, 0, 0, 1)\n", game.Run("run 0.2\n" + look));
	}
}
