using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The engine and the game keep statics: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives the game through the host's scene list, as the start does, from empty PlayerPrefs.
/// </summary>
public abstract class GameTest
{
	protected readonly List<string> lines = new List<string>();

	protected GameTest()
	{
		Player.Output = lines.Add;
		Player.Prefs(null);
		Time.timeScale = 1;
		AudioListener.pause = false;
		Scenes.Register();
	}

	protected static void Start(string scene)
	{
		Player.Load(scene);
		Player.Frame();
	}

	protected static GameObject Find(string name) { return Player.Objects.First(o => o.name == name); }

	protected static void Press(string name)
	{
		var button = Find(name).GetComponent<Button>();
		Assert.True(button.interactable, name + " can't be pressed");
		button.onClick.Invoke();
		Player.Frame();
	}

	// Clicks the first control drawn last frame with that style (the skin's style index).
	protected static void Click(int style)
	{
		Player.Click(Player.Drawn.First(c => c.style == style).rect);
		Player.Frame();
	}

	protected static void Kick(params string[] triggers)
	{
		Player.Swipe();
		Player.Frame();
		foreach (var name in triggers) Player.Hit(Find(name), Find("ball").GetComponent<Collider>());
		Player.Frame();
	}

	// The ball goes through the 90 ring until the score reaches the target.
	protected static void ScoreTo(System.Func<int> score, int target)
	{
		while (score() < target)
		{
			Player.Hit(Find("score90"), Find("ball").GetComponent<Collider>());
			Player.Frame();
		}
	}

	// Starts the mode chosen on the mode screen from the team screen.
	protected static void NewGame(string levelname)
	{
		LorlaTia.GameMode.levelname = levelname;
		Start("countryselect");
		Click(83);
		Player.Wait(1.5f);
	}

	protected static bool Drawn(string text) { return Player.Drawn.Any(c => c.text == text); }

	protected static int Pref(string key) { return PlayerPrefs.GetInt(key); }
}
