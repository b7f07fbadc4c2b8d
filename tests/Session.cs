using System.IO;
using UnityEngine;
using Xunit;

// The engine is static, as the real one is, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>A console host on a fresh engine and, unless one is given, a fresh PlayerPrefs file.</summary>
class Session
{
	readonly StringWriter output = new StringWriter();
	readonly ConsoleHost host;

	public Session(string prefs = null)
	{
		host = new ConsoleHost(output);
		Engine.PrefsFile = prefs ?? Path.GetTempFileName();
	}

	/// <summary>Commands for a level HUD on the camera object, with its health rect and a Drop object as its drop point.</summary>
	public static string Hud(string hud, float health = 100, string camera = "Cam") =>
		$"object Drop\nobject \"{camera}\"\nadd \"{camera}\" {hud}\nset \"{camera}\" {hud} healthR 0 0 {health} 10\nset \"{camera}\" {hud} Drop_point Drop\n";

	/// <summary>Runs the commands, one a line, and returns what the host printed meanwhile.</summary>
	public string Run(string commands)
	{
		foreach (var line in commands.Split('\n'))
			host.Run(line);
		var printed = output.ToString();
		output.GetStringBuilder().Clear();
		return printed;
	}
}
