// Stand-in for the Unity engine: time, screen, input, scenes, saved settings, resources and web
// requests, as far as the game's scripts call them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
	public static class Time
	{
		public static float deltaTime { get; internal set; }
		public static float timeScale { get; set; } = 1;
	}

	public static class Screen
	{
		public static int width { get { return 800; } }
		public static int height { get { return 480; } }
	}

	public static class Input
	{
		public static bool GetKeyDown(KeyCode key) { return Player.key == key; }

		// A swipe on the screen ends with the left button (the touch) released.
		public static bool GetMouseButtonUp(int button) { return button == 0 && Player.swiped; }
	}

	public static class Application
	{
		public static int loadedLevel { get { return Player.level; } }
		public static string loadedLevelName { get { return Player.Scenes[Player.level].Key; } }

		public static void LoadLevel(int index) { Player.pending = index; }

		public static void LoadLevel(string name)
		{
			int index = Player.Scenes.FindIndex(s => s.Key == name);
			if (index < 0) Player.Log("no scene named " + name);
			else Player.pending = index;
		}

		public static void OpenURL(string url) { Player.Log("url: " + url); }

		public static void Quit() { Player.Log("quit"); Player.quit = true; }
	}

	public static class PlayerPrefs
	{
		internal static readonly Dictionary<string, object> values = new Dictionary<string, object>();
		internal static string path;
		static bool dirty;

		public static bool HasKey(string key) { return values.ContainsKey(key); }

		public static int GetInt(string key) { object v; return values.TryGetValue(key, out v) && v is int ? (int)v : 0; }

		public static string GetString(string key) { object v; return values.TryGetValue(key, out v) && v is string ? (string)v : string.Empty; }

		public static void SetInt(string key, int value) { Set(key, value); }

		public static void SetString(string key, string value) { Set(key, value); }

		// Scripts store the same value every frame: only a change needs writing.
		static void Set(string key, object value)
		{
			object old;
			if (values.TryGetValue(key, out old) && old.Equals(value)) return;
			values[key] = value;
			dirty = true;
		}

		// One line a key: name, type (i or s), value.
		internal static void Load(string file)
		{
			values.Clear();
			path = file;
			if (file == null || !File.Exists(file)) return;
			foreach (var line in File.ReadAllLines(file))
			{
				var f = line.Split('\t');
				if (f.Length == 3) values[f[0]] = f[1] == "i" ? (object)int.Parse(f[2]) : f[2];
			}
		}

		internal static void Save()
		{
			if (!dirty || path == null) return;
			dirty = false;
			File.WriteAllLines(path, values.Select(p => p.Key + "\t" + (p.Value is int ? "i" : "s") + "\t" + p.Value));
		}
	}

	public static class Resources
	{
		// Finds Resources/<path>.<any extension> beside the program; the clip itself is blank.
		public static Object Load(string path, Type systemTypeInstance)
		{
			var dir = Path.Combine(AppContext.BaseDirectory, "Resources", Path.GetDirectoryName(path));
			if (!Directory.Exists(dir) || Directory.GetFiles(dir, Path.GetFileName(path) + ".*").Length == 0) return null;
			var found = (Object)Activator.CreateInstance(systemTypeInstance, true);
			found.name = Path.GetFileName(path);
			return found;
		}
	}

	// A real HTTP GET through the platform's client, which honours http_proxy.
	public sealed class WWW
	{
		static readonly HttpClient client = new HttpClient();
		internal readonly Task<string> task;

		public WWW(string url) { task = client.GetStringAsync(url); }

		public string text { get { return task.IsCompletedSuccessfully ? task.Result : string.Empty; } }

		public static string EscapeURL(string s) { return Uri.EscapeDataString(s); }
	}
}
