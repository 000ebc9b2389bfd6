using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The start: plays the Unity player's part. Loads a scene (scene 0, or the one named), then reads
/// one command a line and prints what the game does. PlayerPrefs are kept in the file that
/// PLAYERPREFS names (playerprefs.txt by default).
/// </summary>
public static class Program
{
	static string last;
	static int repeats;

	public static void Main(string[] args)
	{
		Player.Output = Fold;
		Player.Prefs(Environment.GetEnvironmentVariable("PLAYERPREFS") ?? "playerprefs.txt");
		Scenes.Register();
		Player.Load(args.Length > 0 ? args[0] : "0");
		Player.Frame();
		string line;
		while (!Player.Quitted && (line = Console.ReadLine()) != null)
		{
			Fold(null);
			var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0) continue;
			try
			{
				Command(words[0], words.Skip(1).ToArray(), line);
			}
			catch (Exception e)
			{
				Console.WriteLine(e is ArgumentException || e is FormatException || e is IndexOutOfRangeException ? "? " + e.Message : "exception: " + e);
			}
			Fold(null);
		}
	}

	// A run of the same engine line prints once, with its count.
	static void Fold(string line)
	{
		if (line != null && line == last) { repeats++; return; }
		if (last != null) Console.WriteLine(repeats > 1 ? last + " (x" + repeats + ")" : last);
		last = line;
		repeats = 1;
	}

	static GameObject Find(string name)
	{
		var o = Player.Objects.FirstOrDefault(g => g.name == name);
		if (o == null) throw new ArgumentException("no active object " + name);
		return o;
	}

	static void Command(string verb, string[] args, string line)
	{
		switch (verb)
		{
			case "show": Show(); return;
			case "wait": Player.Wait(float.Parse(args[0], CultureInfo.InvariantCulture)); return;
			case "click":
				Player.Click(Player.Drawn[int.Parse(args[0])].rect);
				break;
			case "press":
				var button = Find(args[0]).GetComponent<Button>();
				if (button == null || !button.interactable) throw new ArgumentException(args[0] + " can't be pressed");
				button.onClick.Invoke();
				break;
			case "type":
				var typed = line.Trim().Split(' ', 3);
				Find(args[0]).GetComponent<InputField>().text = typed.Length > 2 ? typed[2] : string.Empty;
				break;
			case "key": Player.Key((KeyCode)Enum.Parse(typeof(KeyCode), args[0])); break;
			case "swipe": Player.Swipe(); break;
			case "hit":
				var ball = Find("ball").GetComponent<Collider>();
				foreach (var name in args) Player.Hit(Find(name), ball);
				break;
			default: throw new ArgumentException("unknown command " + verb);
		}
		Player.Frame();
	}

	static void Show()
	{
		Console.WriteLine("scene " + Application.loadedLevel + ": " + Application.loadedLevelName);
		foreach (var o in Player.Objects)
		{
			var text = "  " + o.name;
			var button = o.GetComponent<Button>();
			if (button != null) text += button.interactable ? " [button]" : " [button, not interactable]";
			var field = o.GetComponent<InputField>();
			if (field != null) text += " [text \"" + field.text + "\"]";
			var animator = o.GetComponent<Animator>();
			if (animator != null) text += " [" + string.Join(", ", Player.Bools(animator).Select(b => b.Key + "=" + b.Value)) + "]";
			Console.WriteLine(text);
		}
		for (int i = 0; i < Player.Drawn.Count; i++)
		{
			var c = Player.Drawn[i];
			Console.WriteLine("  #" + i + " " + c.kind + (string.IsNullOrEmpty(c.text) ? "" : " \"" + c.text + "\"") + " style " + c.style + " " + c.rect);
		}
	}
}
