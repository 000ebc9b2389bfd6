/*
 * Plays each part of the game end to end: a test may first set a game static or PlayerPrefs key,
 * then loads a scene by name. It presses buttons by object name, clicks drawn controls by their
 * skin style index, kicks by swiping and firing trigger hits on the ball, and lets time pass with
 * Wait. Results are read back from PlayerPrefs, the modes' static scores and flags, the controls
 * drawn last frame, the loaded level and the logged lines for sounds, ads, urls, scene loads and
 * quit. Statics outlive a test, so tests reset them or take them as a baseline.
 */
using System.Linq;
using LorlaTia;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// One test for each thing a player can do, driven through the host's scene list.
public class PlayTests : GameTest
{
	[Fact]
	public void TitleScreen()
	{
		// From empty prefs the title screen writes the sound prefs. Escape draws the style-25
		// panel and style 24 hides it, though Drawn shows that only one frame later. Style 1 loads
		// ModeScene and style 23 logs quit.
		StartScene.i = 1;
		Start("StartScene");
		Assert.Equal(1, Pref("SoundOn"));
		Assert.Equal(0, Pref("SoundOff"));
		Player.Key(KeyCode.Escape);
		Player.Frame();
		Assert.Contains(Player.Drawn, c => c.style == 25);
		Click(24);
		Player.Frame();
		Assert.DoesNotContain(Player.Drawn, c => c.style == 25);
		Click(1);
		Assert.Equal("ModeScene", Application.loadedLevelName);
		Start("StartScene");
		Player.Key(KeyCode.Escape);
		Player.Frame();
		Click(23);
		Assert.Contains("quit", lines);
	}

	[Fact]
	public void MainMenu()
	{
		MyMenu.i = 1;
		Start("StartScene");
		Player.Wait(1.1f);
		Assert.Contains("ad: smart banner at top", lines);
		Press("Rate");
		Press("More");
		// Rate and More each log one store url, hence two.
		Assert.Equal(2, lines.Count(l => l.StartsWith("url: https://play.google.com/store/apps/")));
		Press("on");
		Assert.True(AudioListener.pause);
		// The sound toggle swaps objects: pressing on pauses audio and leaves only offf, and
		// pressing offf does the reverse.
		Assert.Equal("offf", Player.Objects.Single(o => o.tag == "on" || o.tag == "offf").name);
		Press("offf");
		Assert.False(AudioListener.pause);
		Assert.Equal("on", Player.Objects.Single(o => o.tag == "on" || o.tag == "offf").name);
		// Bools is read after later presses, so it follows the animator: Escape sets exit and No
		// clears it.
		var exit = Player.Bools(Find("Panel2").GetComponent<Animator>());
		Player.Key(KeyCode.Escape);
		Player.Frame();
		Assert.True(exit["exit"]);
		Press("No");
		Assert.False(exit["exit"]);
		Press("Yes");
		// Yes quits, but the scene stays loaded in this host, so Play still works after it.
		Assert.True(Player.Quitted);
		Press("Play");
		Assert.Equal("ModeScene", Application.loadedLevelName);
	}

	[Fact]
	public void ModeSelect()
	{
		Start("ModeScene");
		// From empty prefs the three mode buttons stay disabled until their unlock keys are set.
		Assert.All(new[] { "ar", "do", "tim" }, b => Assert.False(Find(b).GetComponent<Button>().interactable));
		foreach (var key in new[] { "araceunlock", "timergame", "dontmiss" }) PlayerPrefs.SetInt(key, 1);
		// Each entry is a button name and the levelname it must set; countryselect loads 0.2 s
		// after the press.
		foreach (var mode in new[] { "ar arcade", "do dontmiss", "tim Timer", "challenge challange" })
		{
			Start("ModeScene");
			Press(mode.Split(' ')[0]);
			Player.Wait(0.2f);
			Assert.Equal(mode.Split(' ')[1], GameMode.levelname);
			Assert.Equal("countryselect", Application.loadedLevelName);
		}
		Start("ModeScene");
		Press("back");
		Player.Wait(0.2f);
		Assert.Equal("StartScene", Application.loadedLevelName);
		Start("ModeScene");
		Player.Key(KeyCode.Escape);
		Player.Frame();
		// Escape loads level 0 by index, where back loaded StartScene by name.
		Assert.Equal(0, Application.loadedLevel);
	}

	[Fact]
	public void TeamSelect()
	{
		Start("countryselect");
		Assert.True(Drawn("Brazil"));
		// Style 41 steps forward through the teams and style 40 steps back. The choice survives
		// reloading countryselect, so the scene reopens on Belgium, one before Bosnia.
		Click(41);
		Click(41);
		Click(41);
		Player.Frame();
		Assert.True(Drawn("Bosnia & Herzegovina"));
		Click(40);
		Start("countryselect");
		Assert.True(Drawn("Belgium"));
		for (int i = 0; i < 40; i++) Click(41);
		Assert.True(Drawn("USA"));
		Player.Key(KeyCode.Escape);
		Player.Frame();
		Assert.Equal("ModeScene", Application.loadedLevelName);
		// Each entry is a levelname, then the scene that style 83 loads 1.5 s after the loading
		// texture shows. Every start sets Level 1 and TargetScore 150. Arcade also sets ar, 10
		// chances and score 0. The four starts log four interstitials.
		foreach (var mode in new[] { "challange 1.Shoot", "arcade 1.Shoot arcade", "dontmiss 1.Shoot _dontmiss", "Timer 1.Shoot _timer" })
		{
			GameMode.levelname = mode.Substring(0, mode.IndexOf(' '));
			Start("countryselect");
			Click(83);
			Assert.Contains(Player.Drawn, c => c.kind == "Texture" && c.text == "loading");
			Player.Wait(1.5f);
			Assert.Equal(mode.Substring(mode.IndexOf(' ') + 1), Application.loadedLevelName);
			Assert.Equal(1, PlayerPrefs.GetInt("Level"));
			Assert.Equal(150, PlayerPrefs.GetInt("TargetScore"));
			if (GameMode.levelname != "arcade") continue;
			Assert.Equal(1, Pref("ar"));
			Assert.Equal(10, Shoot.playerchances);
			Assert.Equal(0, Pref("currentscore"));
		}
		Assert.Equal(4, lines.Count(l => l == "ad: interstitial"));
	}

	[Fact]
	public void KickAndScore()
	{
		Start("1.Shoot");
		// Statics carry over from earlier tests, so the counts are taken as a baseline.
		int shots = MyShootCalculator.shootcount, goals = Shoot.goolscored, score = TimeAttackMode.yourscore;
		Kick("counter", "net", "score50");
		Assert.True(Drawn("50"));
		Kick("counter", "miss");
		// Two net hits in one kick still add one goal. The three kicks give three shots, two goals
		// and 50 + 90 = 140 points.
		Kick("counter", "net", "net", "score90");
		Assert.True(Drawn("90"));
		Assert.Equal(shots + 3, MyShootCalculator.shootcount);
		Assert.Equal(goals + 2, Shoot.goolscored);
		Assert.Equal(score + 140, TimeAttackMode.yourscore);
		Assert.Equal(new[] { "sound: crowd_goal", "sound: crowd_out", "sound: crowd_goal" }, lines.Where(l => l.StartsWith("sound")));
	}

	[Fact]
	public void Challenge()
	{
		Start("1.Shoot");
		// Passing 3000 gives gklevel 1 and a levelup notice that is still shown at 3.5 s and gone
		// by 5 s.
		ScoreTo(() => TimeAttackMode.yourscore, 3001);
		Player.Frame();
		Assert.Equal(1, Pref("gklevel"));
		Assert.Contains(Find("levelup"), Player.Objects);
		Player.Wait(3.5f);
		Assert.Contains(Find("levelup"), Player.Objects);
		Player.Wait(1.5f);
		Assert.DoesNotContain(Player.Objects, o => o.name == "levelup");
		// These are the lowest scores for gklevels 2 to 6, and PScore follows the score at each.
		var bands = new[] { 5001, 7001, 8001, 10001, 12001 };
		for (int level = 2; level <= 6; level++)
		{
			ScoreTo(() => TimeAttackMode.yourscore, bands[level - 2]);
			Player.Frame();
			Assert.Equal(TimeAttackMode.yourscore, Pref("PScore"));
			Assert.Equal(level, Pref("gklevel"));
		}
		Assert.True(Drawn("Arcade Mode Of Game Has been Unlocked"));
		Click(83);
		Assert.Equal(1, Pref("araceunlock"));
		int score = TimeAttackMode.yourscore;
		// Starting challenge again keeps the score already reached.
		NewGame("challange");
		Assert.Equal(score, TimeAttackMode.yourscore);
	}

	[Fact]
	public void Arcade()
	{
		NewGame("arcade");
		Assert.Equal("1.Shoot arcade", Application.loadedLevelName);
		// Each kick is one counted shot plus 14 hits on the 90 ring: 1260 per kick, 12600 over the
		// ten chances.
		var kick = new[] { "counter" }.Concat(Enumerable.Repeat("score90", 14)).ToArray();
		for (int i = 0; i < 10; i++) Kick(kick);
		Assert.Equal(0, Shoot.playerchances);
		Assert.Equal(12600, ArcadeMode.yourscore);
		Assert.Equal(12600, Pref("currentscore"));
		// With no chances left the kick is not counted, and only now is the timer unlock drawn.
		Kick("counter");
		Assert.Equal(10, MyShootCalculator.shootcount);
		Assert.True(Drawn("Timer Mode Of Game Has been Unlocked"));
		Click(83);
		Assert.Equal(1, Pref("timergame"));
		Player.Frame();
		Assert.False(Drawn("Timer Mode Of Game Has been Unlocked"));
	}

	[Fact]
	public void TimeAttack()
	{
		NewGame("Timer");
		Kick("counter", "net", "score50");
		// Style 9 shows the score and style 10 the clock, which reads 59 after the first kick.
		Assert.Contains(Player.Drawn, c => c.style == 9 && c.text == "50");
		Assert.Contains(Player.Drawn, c => c.style == 10 && c.text == "59");
		Player.Wait(60);
		// After 60 s the style-15 summary reads 1, 1, 100%, 50, 50 for the single 50-point goal.
		Assert.Equal(new[] { "1", "1", "100%", "50", "50" }, Player.Drawn.Where(c => c.style == 15).Select(c => c.text));
		Assert.Contains("ad: fail", lines);
		// Style 30 starts over with score 0 and the clock back at 59.
		Click(30);
		Player.Frame();
		Assert.DoesNotContain(Player.Drawn, c => c.style == 27);
		Assert.Contains(Player.Drawn, c => c.style == 9 && c.text == "0");
		Assert.Contains(Player.Drawn, c => c.style == 10 && c.text == "59");
		Player.Key(KeyCode.Escape);
		Player.Frame();
		Click(20);
		Player.Frame();
		Assert.DoesNotContain(Player.Drawn, c => c.style == 19);
		Player.Key(KeyCode.Escape);
		Player.Frame();
		Click(22);
		// The three loads come from NewGame, style 30 and style 22.
		Assert.Equal(3, lines.Count(l => l == "scene: 1.Shoot _timer"));
		// Reaching 12000 shows the wall and sets Completedscore, but the unlock is drawn only once
		// the minute has passed.
		ScoreTo(() => OnlyTimeAttack.yourscore, 12000);
		Player.Frame();
		Assert.Contains(Find("wall"), Player.Objects);
		Player.Frame();
		Assert.Equal(1, Pref("Completedscore"));
		Player.Wait(60);
		Assert.True(Drawn("Dont Miss Mode Of Game Has been Unlocked"));
		Click(83);
		Assert.Equal(1, Pref("dontmiss"));
		// A new timer game resets the score. Escape and then style 21 return to level 0.
		NewGame("Timer");
		Assert.Equal(0, OnlyTimeAttack.yourscore);
		Player.Key(KeyCode.Escape);
		Player.Frame();
		Click(21);
		Assert.Equal(0, Application.loadedLevel);
	}

	[Fact]
	public void DontMiss()
	{
		// The score is seeded so that the reset to 0 on start can be seen.
		DontMissTimer.yourscore = 70;
		NewGame("dontmiss");
		Assert.Equal(0, DontMissTimer.yourscore);
		ScoreTo(() => DontMissTimer.yourscore, 3001);
		Player.Frame();
		Assert.Equal(1, Pref("gklevel"));
	}

	[Fact]
	public void GoalKeeperResistance()
	{
		// Each entry is a PScore, then the expected wording. Loading 1.Shoot sets gklevel from
		// PScore, and the resistance scene reads it: 7500 falls in level 3, shown as Medium.
		foreach (var level in new[] { "0 Normal", "7500 Medium", "12100 full" })
		{
			PlayerPrefs.SetInt("PScore", int.Parse(level.Split(' ')[0]));
			Start("1.Shoot");
			Start("GoolKeeperLevelResistence");
			Assert.True(Drawn("Goal Keeper Resistence is " + level.Split(' ')[1]));
		}
	}

	[Fact]
	public void PausePanel()
	{
		// timeScale is engine state that outlives a scene load, so restart and menu must set it
		// back to 1 after pause set it to 0.
		Start("1.Shoot");
		Press("pause");
		Assert.Contains(Find("pausePannel"), Player.Objects);
		Assert.Equal(0, Time.timeScale);
		Assert.Contains("ad: pause", lines);
		Press("resume");
		Assert.DoesNotContain(Player.Objects, o => o.name == "pausePannel");
		Assert.Equal(1, Time.timeScale);
		Assert.Contains("ad: hide banner", lines);
		Press("pause");
		Press("restart");
		Assert.Equal(2, lines.Count(l => l == "scene: 1.Shoot"));
		Assert.Equal(1, Time.timeScale);
		Press("pause");
		Press("menu");
		Assert.Equal(0, Application.loadedLevel);
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void ModeInfoPanel()
	{
		// With all four info flags set, each scene's close button must restore time, write that
		// scene's pref key to 1, remove info and clear its flag.
		TimeAttackMode.letdo = ArcadeMode.letdo = DontMissTimer.letdo = OnlyTimeAttack.letdo = true;
		foreach (var scene in new[] { "1.Shoot s", "1.Shoot arcade s1", "1.Shoot _dontmiss s2", "1.Shoot _timer s3" })
		{
			Start(scene.Substring(0, scene.LastIndexOf(' ')));
			// Time is stopped first so that close can be seen restoring it.
			Time.timeScale = 0;
			Press("close");
			Assert.Equal(1, Time.timeScale);
			Assert.Equal(1, Pref(scene.Substring(scene.LastIndexOf(' ') + 1)));
			Assert.DoesNotContain(Player.Objects, o => o.name == "info");
		}
		Assert.False(TimeAttackMode.letdo || ArcadeMode.letdo || DontMissTimer.letdo || OnlyTimeAttack.letdo);
	}

	[Fact]
	public void PromoLinks()
	{
		Start("StartScene");
		Press("promo1");
		Press("promo2");
		Press("promo3");
		// Distinct shows that the three promos open three different apps.
		Assert.Equal(3, lines.Where(l => l.StartsWith("url: https://play.google.com/store/apps/details?id=com.dalvemex.")).Distinct().Count());
	}

	[Fact]
	public void MovingWall()
	{
		Start("1.Shoot");
		// The flag is set after the load and cleared at the end, since the static outlives the
		// test. The wall must come within 1.05 units of target_one, then target_two, then
		// target_one again, so it turns back at each end.
		DemoShoot.iswall = true;
		Player.Frame();
		var wall = Find("wall").transform;
		var reached = new System.Collections.Generic.List<string> { "start" };
		for (int i = 0; i < 600; i++)
		{
			Player.Frame();
			foreach (var t in new[] { "target_one", "target_two" })
				if (Vector3.Distance(wall.position, Find(t).transform.position) <= 1.05f && reached.Last() != t) reached.Add(t);
		}
		Assert.Equal(new[] { "start", "target_one", "target_two", "target_one" }, reached.Take(4));
		DemoShoot.iswall = false;
	}

	[Fact]
	public void Ring()
	{
		Start("1.Shoot _timer");
		// The ring is a circle of radius 3 about the origin, checked to three decimals.
		var points = Player.Points(Find("ring").GetComponent<LineRenderer>());
		Assert.Equal(101, points.Length);
		Assert.All(points, p => Assert.Equal(3, Vector3.Distance(p, new Vector3(0, 0, 0)), 3));
	}

	[Fact]
	public void ScoreFlashExample()
	{
		// Label: is drawn at the start and gone after 2.1 s. At 1 s the object's y rotation reads
		// about 30.
		Start("Xample_TestLayout");
		Assert.True(Drawn("Label:"));
		Player.Wait(1);
		Assert.InRange(Player.Rotation(Find("Xample_TestLayout").transform).y, 30, 31);
		Player.Wait(1.1f);
		Assert.False(Drawn("Label:"));
	}
}
