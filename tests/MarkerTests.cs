/*
 * Runs scripted frames on a console host to check marker and pointer scripts as passengers are
 * destroyed in pickup order: the marker follows the lowest-numbered passenger left, then the drop
 * zone. It also checks a fixed camera and a colour flash. Civilians and Order build the commands
 * and the destroy order, and every passenger check reads Places and Directions by the same index,
 * so passenger i sits at Places[i-1] and M, at the origin, faces Directions[i-1] when it aims at
 * that passenger.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class MarkerTests
{
	/// <summary>
	/// Creates C1..Ccount at Places and wires each into the script's civ_i field, so count may not
	/// exceed the six places.
	/// </summary>
	static string Civilians(string script, int count) => string.Concat(Enumerable.Range(1, count).Select(i =>
		$"object C{i}\nset C{i} Transform position {Places[i - 1]}\nset M {script} civ_{i} C{i}\n"));

	/// <summary>The passengers in the order they are picked up: 1 to count, or the last one first.</summary>
	static int[] Order(int count, bool lastFirst) =>
		Enumerable.Range(1, count).Select(i => lastFirst ? (i + count - 2) % count + 1 : i).ToArray();

	static readonly string[] Places = { "5 0 0", "-5 0 0", "0 5 0", "0 -5 0", "0 0 5", "0 0 -5" };
	/// <summary>
	/// Unit vectors from the origin toward each entry of Places, in the same order.
	/// </summary>
	static readonly string[] Directions = { "(1, 0, 0)", "(-1, 0, 0)", "(0, 1, 0)", "(0, -1, 0)", "(0, 0, 1)", "(0, 0, -1)" };

	[Theory]
	[InlineData("blips", 4)]
	[InlineData("blips1", 3)]
	[InlineData("blips3", 1)]
	[InlineData("blips4", 6)]
	[InlineData("blips", 4, true)]
	[InlineData("blips1", 3, true)]
	[InlineData("blips4", 6, true)]
	public void OnlyTheFirstPassengerLeftHasItsMarkerThenTheDropZone(string script, int count, bool lastFirst = false)
	{
		var game = new Session();
		// The drop zone starts inactive, and blips are wired only after every civilian exists.
		game.Run($"object DZ\nset DZ GameObject activeSelf false\nobject M\nadd M {script}\nset M {script} drop_zone_blip DZ\n" + Civilians(script, count) +
			string.Concat(Enumerable.Range(1, count).Select(i => $"object B{i}\nset M {script} blip_{i} B{i}\n")));
		var look = string.Concat(Enumerable.Range(1, count).Select(i => $"get B{i} GameObject activeSelf\n")) + "get DZ GameObject activeSelf";
		// Expected output when only the marker-th entry is active, with the blips first and the
		// drop zone last, so count + 1 means only the drop zone.
		string Shown(int marker) => string.Concat(Enumerable.Range(1, count + 1).Select(i => $"activeSelf = {(i == marker ? "true" : "false")}\n"));
		// Passengers still present in index order, so left[0] is what the marker should show
		// whatever the pickup order.
		var left = Enumerable.Range(1, count).ToList();
		foreach (var k in Order(count, lastFirst))
		{
			// For count 4 and lastFirst, Order gives 4, 1, 2, 3: B1 stays shown while C4 goes, and
			// B2 shows only after C1 is destroyed.
			Assert.Equal(Shown(left[0]), game.Run("run 0.05\n" + look));
			Object.Destroy(GameObject.Find("C" + k));
			left.Remove(k);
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
	[InlineData("lookat", 3, false, true)]
	[InlineData("lookat1", 2, true, true)]
	[InlineData("lookat2", 2, true, true)]
	[InlineData("lookat4", 3, true, true)]
	[InlineData("lookat5", 4, true, true)]
	[InlineData("lookat6", 6, true, true)]
	public void PointerFacesTheFirstPassengerLeftThenTheDropZone(string script, int count, bool facesDropZone, bool lastFirst = false)
	{
		var game = new Session();
		// The drop zone at (5, 5, 0), seen from the origin, normalises to (0.71, 0.71, 0).
		game.Run($"object M\nadd M {script}\nobject DZ\nset DZ Transform position 5 5 0\nset M {script} drop_zone DZ\n" + Civilians(script, count));
		var left = Enumerable.Range(1, count).ToList();
		var order = Order(count, lastFirst);
		foreach (var k in order)
		{
			// Turned away once the last pickup is gone, so each check shows that a later frame aimed the pointer.
			Assert.Equal($"forward = {Directions[left[0] - 1]}\n", game.Run("run 0.05\nset M Transform forward 1 0 1\nrun 0.05\nget M Transform forward"));
			Object.Destroy(GameObject.Find("C" + k));
			left.Remove(k);
		}
		// A script that does not face the drop zone keeps the last aim, which is the last
		// passenger destroyed.
		Assert.Equal($"forward = {(facesDropZone ? "(0.71, 0.71, 0)" : Directions[order[count - 1] - 1])}\n", game.Run("run 0.05\nget M Transform forward"));
	}

	[Fact]
	public void FixedCameraFacesItsPlayerAsItMoves()
	{
		var game = new Session();
		game.Run("object Taxi\nset Taxi Transform position 5 0 0\nobject Cam\nadd Cam RCCChildFixedCam\nset Cam RCCChildFixedCam player Taxi");
		// The camera stays at the origin, so the expected forward is just the normalised direction
		// to the taxi.
		Assert.Equal("forward = (1, 0, 0)\n", game.Run("run 0.05\nget Cam Transform forward"));
		Assert.Equal("forward = (0, 0, -1)\n", game.Run("set Taxi Transform position 0 0 -5\nrun 0.05\nget Cam Transform forward"));
	}

	[Fact]
	public void RedFlashTurnsRedAfterAFifthOfASecondAndAgainEveryFifth()
	{
		var game = new Session();
		var look = "get F Renderer material.color\n";
		// After 0.15 s the colour is still the renderer's white; the extra 0.1 s passes the first
		// fifth of a second.
		Assert.Equal("material.color = RGBA(1, 1, 1, 1)\n", game.Run("object F\nadd F Renderer\nadd F color\nrun 0.15\n" + look));
		Assert.Equal("material.color = RGBA(1, 0, 0, 1)\n", game.Run("run 0.1\n" + look));
		// Overwriting the colour to blue shows that the next fifth-second tick paints it red
		// again.
		GameObject.Find("F").GetComponent<Renderer>().material.color = new Color(0, 0, 1, 1);
		Assert.Equal("material.color = RGBA(1, 0, 0, 1)\n", game.Run("run 0.2\n" + look));
	}
}
