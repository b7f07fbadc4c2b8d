// Stand-in for the Unity engine's player loop, in one small static entry that the console host
// and the tests both use: it keeps the scene's objects, runs frames and takes the host's taps.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		public const float Step = 1f / 60;

		/// <summary>Where the engine's prints go: scene, url, quit, log, ads and script errors.</summary>
		public static Action<string> Output = Console.WriteLine;

		/// <summary>The plain file that keeps PlayerPrefs.</summary>
		public static string PrefsFile = "playerprefs.txt";

		/// <summary>The controls drawn in the last frame: kind, style name, text and screen rect.</summary>
		public static readonly List<string> Controls = new List<string>();

		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Object> doomed = new List<Object>();
		internal static string pendingScene;
		internal static double clock;
		internal static Vector3? tap;
		static Vector3? nextTap;
		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

		public static IReadOnlyList<GameObject> Objects { get { return objects; } }

		public static void Reset()
		{
			Load(null);
			Application.scenes.Clear();
			Time.timeScale = 1;
			Screen.width = 1280;
			Screen.height = 800;
			Controls.Clear();
			clock = 0;
			nextTap = null;
		}

		/// <summary>Makes scene the current one at once: every object there is destroyed.</summary>
		public static void Load(string scene)
		{
			foreach (var o in objects)
				Kill(o);
			objects.Clear();
			doomed.Clear();
			Physics.touching.Clear();
			pendingScene = null;
			Application.loadedLevelName = scene;
			if (scene == null)
				return;
			if (!Application.scenes.Contains(scene))
				Application.scenes.Add(scene);
			Output("scene " + scene);
		}

		/// <summary>Taps the screen point (pixels from the top left) in the next frame.</summary>
		public static void Tap(float x, float y)
		{
			nextTap = new Vector3(x, y, 0);
		}

		public static void Frame()
		{
			Time.deltaTime = Step * Time.timeScale;
			clock += Time.deltaTime;
			tap = nextTap;
			nextTap = null;
			var scripts = new List<MonoBehaviour>();
			foreach (var o in objects)
				foreach (var c in o.components)
					if (c is MonoBehaviour m)
						scripts.Add(m);
			foreach (var s in scripts)
				if (!s.started && Active(s))
				{
					s.started = true;
					Send(s, "Start");
				}
			foreach (var s in scripts)
				if (s.started)
					Send(s, "Update");
			foreach (var s in scripts)
				foreach (var r in s.repeats)
					for (; r.next <= clock && Active(s); r.next += r.rate)
						Send(s, r.method);
			Physics.Contacts();
			Controls.Clear();
			foreach (var s in scripts)
			{
				GUI.matrix = Matrix4x4.identity;
				if (s.started)
					Send(s, "OnGUI");
			}
			tap = null;
			foreach (var o in doomed.ToArray())
				Kill(o);
			objects.RemoveAll(o => o.destroyed);
			doomed.Clear();
			if (pendingScene != null)
				Load(pendingScene);
		}

		static void Kill(Object o)
		{
			o.destroyed = true;
			if (o is GameObject g)
				g.components.ForEach(c => c.destroyed = true);
			else if (o is Component c)
				c.gameObject.components.Remove(c);
		}

		static bool Active(Component c)
		{
			return c.gameObject.activeSelf;
		}

		/// <summary>
		/// Calls the script's method of that name, even a private one, as the engine sends its
		/// messages; an exception is printed and the frame goes on.
		/// </summary>
		internal static void Send(Component target, string message, object argument = null)
		{
			if (!(target is MonoBehaviour) || !Active(target))
				return;
			var type = target.GetType();
			if (!methods.TryGetValue((type, message), out var method))
				methods[(type, message)] = method = type.GetMethod(message,
					BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
					argument == null ? Type.EmptyTypes : new[] { argument.GetType() }, null);
			try
			{
				method?.Invoke(target, argument == null ? null : new[] { argument });
			}
			catch (TargetInvocationException e)
			{
				var inner = e.InnerException;
				Output("error " + inner.GetType().Name + " in " + type.Name + "." + message + ": " + inner.Message);
			}
		}
	}

	public static class Application
	{
		/// <summary>The build list: scene names in the order they were first loaded.</summary>
		internal static readonly List<string> scenes = new List<string>();

		public static string loadedLevelName { get; internal set; }

		public static int loadedLevel { get { return scenes.IndexOf(loadedLevelName); } }

		/// <summary>Takes effect at the end of the frame.</summary>
		public static void LoadLevel(string name)
		{
			Engine.pendingScene = name;
		}

		public static void LoadLevel(int index)
		{
			LoadLevel(scenes[index]);
		}

		public static void OpenURL(string url)
		{
			Engine.Output("url " + url);
		}

		public static void Quit()
		{
			Engine.Output("quit");
		}
	}

	public static class Time
	{
		/// <summary>The frame's step times timeScale.</summary>
		public static float deltaTime { get; internal set; }

		public static float timeScale { get; set; } = 1;
	}

	public static class Screen
	{
		public static int width { get; set; } = 1280;
		public static int height { get; set; } = 800;
	}

	/// <summary>Kept in Engine.PrefsFile, one "key=value" a line.</summary>
	public static class PlayerPrefs
	{
		static Dictionary<string, int> values;
		static string file;

		static Dictionary<string, int> Values()
		{
			if (file != Engine.PrefsFile)
			{
				file = Engine.PrefsFile;
				values = new Dictionary<string, int>();
				if (System.IO.File.Exists(file))
					foreach (var line in System.IO.File.ReadAllLines(file))
					{
						var pair = line.Split('=');
						values[pair[0]] = int.Parse(pair[1]);
					}
			}
			return values;
		}

		public static int GetInt(string key)
		{
			return Values().TryGetValue(key, out var value) ? value : 0;
		}

		public static void SetInt(string key, int value)
		{
			var all = Values();
			if (all.TryGetValue(key, out var old) && old == value)
				return;
			all[key] = value;
			var lines = new List<string>();
			foreach (var pair in all)
				lines.Add(pair.Key + "=" + pair.Value);
			System.IO.File.WriteAllLines(file, lines);
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Engine.Output("log " + message);
		}

		public static void DrawRay(Vector3 start, Vector3 dir)
		{
		}
	}

	public class HideInInspector : Attribute
	{
	}
}
