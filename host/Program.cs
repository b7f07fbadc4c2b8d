// Starts the console host on standard input. The first argument, if given, is the file that keeps
// PlayerPrefs (playerprefs.txt in the working folder otherwise).
using System;
using UnityEngine;

var host = new ConsoleHost(Console.Out);
if (args.Length > 0)
	Engine.PrefsFile = args[0];
string line;
while ((line = Console.ReadLine()) != null)
	host.Run(line);
