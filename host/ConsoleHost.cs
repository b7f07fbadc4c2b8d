// The console host does the engine's part that a scene file and a player would: it builds objects
// from typed commands, runs frames and taps the screen (the commands are in README.md).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;
using Object = UnityEngine.Object;

public class ConsoleHost
{
	const BindingFlags Members = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;
	/// <summary>
	/// The game's assembly (the one holding Main_M) and the engine's are searched, in that order,
	/// by TypeOf.
	/// </summary>
	static readonly Type[] types = typeof(Main_M).Assembly.GetTypes().Concat(typeof(Engine).Assembly.GetTypes()).ToArray();
	readonly TextWriter output;

	public ConsoleHost(TextWriter output)
	{
		this.output = output;
		// Engine state is static, so each host clears the scene, the build list, the time scale
		// and the screen size before its first command.
		Engine.Reset();
		// Engine prints (scene, ad, log, error) go to the same writer as the host's own replies,
		// so a caller sees them interleaved in one stream.
		Engine.Output = output.WriteLine;
	}

	/// <summary>Runs one command; a bad one prints one error line.</summary>
	public void Run(string line)
	{
		// A double-quoted run becomes one word without its quotes: get "RCCMainCamera (1)" X y
		// gives four words.
		var words = Regex.Matches(line, "\"([^\"]*)\"|(\\S+)").Select(m => m.Groups[1].Success ? m.Groups[1].Value : m.Value).ToList();
		if (words.Count == 0 || words[0].StartsWith("#"))
			return;
		try
		{
			Execute(words[0], words.Skip(1).ToList());
		}
		catch (Exception e)
		{
			// Any failure, including too few arguments, prints one line and the next command still
			// runs.
			output.WriteLine("error " + e.Message);
		}
	}

	void Execute(string command, List<string> args)
	{
		switch (command)
		{
			case "load":
				Engine.Load(args[0]);
				break;
			case "object":
				// The optional second word is the tag; otherwise the tag is Untagged.
				new GameObject(args[0]).tag = args.Count > 1 ? args[1] : "Untagged";
				break;
			case "add":
				Find(args[0]).AddComponent(TypeOf(args[1], typeof(Component)));
				break;
			case "set":
				var member = MemberOf(Target(args[0], args[1]), args[2]);
				// The remaining words are parsed for the member's type, e.g. set Taxi Transform
				// position 0 0 10 gives a Vector3.
				member.set(Parse(member.type, args.Skip(3).ToList()));
				break;
			case "get":
				output.WriteLine(args[2] + " = " + Format(Get(Target(args[0], args[1]), args[2])));
				break;
			case "call":
				var target = Target(args[0], args[1]);
				(target.GetType().GetMethod(args[2], Type.EmptyTypes) ?? throw new ArgumentException("unknown method " + args[2])).Invoke(target, null);
				break;
			case "run":
				// Seconds become 60 Hz frames counted by Engine.Step, not timeScale: run 0.5 gives
				// 30 frames, run 0.02 gives 1.2, which rounds to 1.
				for (int frames = (int)Math.Round(Number(args[0]) / Engine.Step); frames > 0; frames--)
					Engine.Frame();
				break;
			case "tap":
				// The tap is only seen by the next frame, so a run must follow it.
				Engine.Tap(Number(args[0]), Number(args[1]));
				break;
			case "screen":
				Engine.Controls.ForEach(output.WriteLine);
				break;
			case "size":
				// Fractions are cut off, not rounded.
				Screen.width = (int)Number(args[0]);
				Screen.height = (int)Number(args[1]);
				break;
			default:
				throw new ArgumentException("unknown command " + command);
		}
	}

	static float Number(string text)
	{
		// Invariant culture keeps 0.5 readable whatever the machine's locale.
		return float.Parse(text, CultureInfo.InvariantCulture);
	}

	static GameObject Find(string name)
	{
		// Unlike GameObject.Find, inactive objects are found too; destroyed ones drop out at the
		// end of their frame.
		return Engine.Objects.FirstOrDefault(o => o.name == name) ?? throw new ArgumentException("unknown object " + name);
	}

	static Type TypeOf(string name, Type kind)
	{
		// The short or full name is matched, and the type must fit kind, so a non-component of the
		// same name is skipped.
		return types.FirstOrDefault(t => (t.Name == name || t.FullName == name) && kind.IsAssignableFrom(t)) ?? throw new ArgumentException("unknown type " + name);
	}

	static object Target(string name, string type)
	{
		// The type word GameObject selects the object itself rather than a component.
		return Part(name, type == "GameObject" ? typeof(GameObject) : TypeOf(type, typeof(Component)));
	}

	/// <summary>The named object itself, or its component of that type.</summary>
	static object Part(string name, Type type)
	{
		var o = Find(name);
		return type == typeof(GameObject) ? o : o.GetComponent(type) ?? throw new ArgumentException("no " + type.Name + " on " + name);
	}

	static (Type type, Func<object> get, Action<object> set) MemberOf(object target, string name)
	{
		var type = target.GetType();
		// A field wins over a property of the same name; static members are found as well.
		var field = type.GetField(name, Members);
		if (field != null)
			return (field.FieldType, () => field.GetValue(target), v => field.SetValue(target, v));
		var property = type.GetProperty(name, Members) ?? throw new ArgumentException("unknown member " + name);
		return (property.PropertyType, () => property.GetValue(target), v => property.SetValue(target, v));
	}

	/// <summary>Follows a dotted path of members; an Animator's parameters are read by name.</summary>
	static object Get(object target, string path)
	{
		foreach (var name in path.Split('.'))
			target = target is Animator animator ? animator.GetBool(name) : MemberOf(target, name).get();
		return target;
	}

	static object Parse(Type type, List<string> values)
	{
		if (type == typeof(string))
			return string.Join(" ", values);
		if (type == typeof(bool))
			return bool.Parse(values[0]);
		if (type == typeof(int))
			return (int)Number(values[0]);
		if (type == typeof(float))
			return Number(values[0]);
		if (type == typeof(Vector3))
			return new Vector3(Number(values[0]), Number(values[1]), Number(values[2]));
		if (type == typeof(Rect))
			return new Rect(Number(values[0]), Number(values[1]), Number(values[2]), Number(values[3]));
		// Any other type names an object: the object itself, or its component of that type, e.g.
		// set P animationScript eye P.
		return Part(values[0], type);
	}

	static string Format(object value)
	{
		if (value is Object o)
			return o == null ? "null" : o is Component c ? c.gameObject.name : o.name;
		// Booleans are lowercased, since Convert gives True and False.
		return value is bool b ? (b ? "true" : "false") : Convert.ToString(value, CultureInfo.InvariantCulture) ?? "null";
	}
}
