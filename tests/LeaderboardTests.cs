/*
 * Serves a local leaderboard for the whole class, then saves scores through StartScene's name
 * field and save button and checks the drawn board: highest score first, names cut to 15
 * characters, an empty name shown as PlayerName, and no board objects after back.
 */
using System;
using System.Linq;
using System.Threading;
using UnityEngine;
using Xunit;

// LeaderBoardSample posts to the leaderboard stand-in, reached through http_proxy.
public class LeaderboardTests : GameTest
{
	// The stand-in on a free port, and the proxy pointed at it, before any request.
	static LeaderboardTests()
	{
		// Port 0 lets the system choose a free port, which LocalEndpoint then gives to the proxy
		// variable.
		var listener = LeaderboardServer.Listen(0);
		new Thread(() => LeaderboardServer.Serve(listener)) { IsBackground = true }.Start();
		Environment.SetEnvironmentVariable("http_proxy", "http://" + listener.LocalEndpoint);
	}

	static void Save(string name, int score)
	{
		PlayerPrefs.SetInt("Completedscore", score);
		Find("InputField").GetComponent<UnityEngine.UI.InputField>().text = name;
		Player.Frame();
		Press("save");
		// Waits at most 300 frames for the saved entry to be drawn, looking for the name's first
		// 15 characters, or PlayerName when it is empty: "Alexandra Longname" waits for "Alexandra
		// Longn".
		for (int i = 0; i < 300 && !Drawn(name.Length == 0 ? "PlayerName" : name.Substring(0, Math.Min(15, name.Length))); i++) Player.Frame();
	}

	[Fact]
	public void SavesAreDrawnHighestFirstAndBackHidesThem()
	{
		Start("StartScene");
		Save("Alexandra Longname", 5);
		Save("Bea", 9);
		var list = Player.Drawn.SkipWhile(c => c.text != "Toper of the Games are:").Skip(1).Select(c => c.text).Take(4);
		Assert.Equal(new[] { "Bea", "9", "Alexandra Longn", "5" }, list);
		Assert.Contains(Find("bgload"), Player.Objects);
		Save("", 1);
		Assert.True(Drawn("PlayerName"));
		Save("|", 3);
		Assert.True(Drawn("|3"));
		Press("back");
		Player.Frame();
		Assert.DoesNotContain(Player.Objects, o => o.name == "bgload" || o.name == "bgloadcup");
		Assert.False(Drawn("Bea"));
	}
}
