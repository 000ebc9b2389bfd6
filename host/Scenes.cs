using System;
using System.Collections.Generic;
using LorlaTia;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

/// <summary>
/// The Unity player's scene list, in build order: each builder makes the scene's objects and
/// scripts with the inspector fields set. Skins, textures and clips are blank.
/// </summary>
public static class Scenes
{
	public static void Register()
	{
		Player.Scenes.Clear();
		Add("StartScene", StartScene);
		Add("ModeScene", ModeScene);
		Add("countryselect", () => Player.Make("PurchasingMenu").AddComponent<PurchasingMenu>().With(m => { m.skin = Player.Skin(); m.loadingz = new Texture { name = "loading" }; }));
		Add("1.Shoot", () => Shoot(o => o.AddComponent<TimeAttackMode>()));
		Add("1.Shoot arcade", () => Shoot(o => o.AddComponent<ArcadeMode>()));
		Add("1.Shoot _dontmiss", () => Shoot(o => o.AddComponent<DontMissTimer>()));
		Add("1.Shoot _timer", () => Shoot(o => {
			o.AddComponent<OnlyTimeAttack>().skin = Player.Skin();
			var ring = Player.Make("ring");
			ring.AddComponent<LineRenderer>();
			ring.AddComponent<SongTimer>();
		}));
		Add("GoolKeeperLevelResistence", () => Player.Make("GoolKeeperLevelResistence").AddComponent<GoolKeeperLevelResistence>().skin = Player.Skin());
		Add("Xample_TestLayout", () => {
			var o = Player.Make("Xample_TestLayout");
			o.AddComponent<ScoreFlashLayout>();
			o.AddComponent<Xample_TestLayout>();
			o.AddComponent<Xample_TestLayoutRotator>();
		});
	}

	static void Add(string name, Action build) { Player.Scenes.Add(new KeyValuePair<string, Action>(name, build)); }

	static T With<T>(this T o, Action<T> fields) { fields(o); return o; }

	static GameObject Button(string name, UnityAction press, GameObject parent = null, string tag = "Untagged")
	{
		var o = Player.Make(name, parent, tag);
		o.AddComponent<Button>().onClick.AddListener(press);
		return o;
	}

	static AudioClip Clip(string name) { return (AudioClip)Resources.Load("Sounds/" + name, typeof(AudioClip)); }

	static void StartScene()
	{
		Player.Make("StartScene").AddComponent<StartScene>().skin = Player.Skin();
		var menu = Player.Make("MyMenu").AddComponent<MyMenu>();
		var panel = Player.Make("Panel2");
		menu.Panel2 = panel.AddComponent<RectTransform>();
		panel.AddComponent<Animator>();
		Button("Yes", menu.yes, panel);
		Button("No", menu.no, panel);
		Button("Play", menu.Play);
		Button("Rate", menu.Rate);
		Button("More", menu.More);
		Button("on", menu.soundon, null, "on");
		Button("offf", menu.soundoff, null, "offf");
		var board = Player.Make("LeaderBoardSample").AddComponent<LeaderBoardSample>();
		board.maininput = Player.Make("InputField").AddComponent<InputField>();
		board.bgload = Player.Make("bgload");
		board.bgloadcup = Player.Make("bgloadcup");
		Button("signin", board.getsignin);
		Button("save", board.savebtn);
		Button("saveLeaderboard", board.savebtnLeaderboard);
		Button("back", board.backedbtn);
		var links = Player.Make("promo").AddComponent<promo>();
		Button("promo1", links.ad1);
		Button("promo2", links.ad2);
		Button("promo3", links.ad3);
	}

	static void ModeScene()
	{
		var mode = Player.Make("GameMode").AddComponent<GameMode>();
		Button("ar", mode.Aracade);
		Button("do", mode.donnotmiss);
		Button("tim", mode.timeattacke);
		Button("challenge", mode.Chanellenge);
		Button("back", mode.backbtn);
	}

	// The four shoot scenes differ only by the mode's controller that mode() adds.
	static void Shoot(Action<GameObject> mode)
	{
		var kicker = Player.Make("Shoot");
		kicker.AddComponent<Shoot>();
		var wall = Player.Make("wall");
		wall.SetActive(false);
		kicker.AddComponent<DemoShoot>().wall = wall;
		var around = wall.AddComponent<MoveAround>();
		around.speed = 2;
		around.target_one = Player.Make("target_one").transform.With(t => t.position = new Vector3(-4, 0, 0));
		around.target_two = Player.Make("target_two").transform.With(t => t.position = new Vector3(4, 0, 0));
		Player.Make("ball").AddComponent<Collider>();
		Player.Make("GoalKeeperLevel").AddComponent<GoalKeeperLevel>();
		var keeper = Player.Make("MyGoalKeeprLevel").AddComponent<MyGoalKeeprLevel>();
		keeper.skin = Player.Skin();
		keeper.s2 = Player.Make("levelup");
		var pause = Player.Make("pauseScript").AddComponent<pauseScript>();
		pause.pausePannel = Player.Make("pausePannel");
		pause.pausePannel.SetActive(false);
		Button("pause", pause.pausebtn);
		Button("resume", pause.resumebtn, pause.pausePannel);
		Button("restart", pause.restartbtn, pause.pausePannel);
		Button("menu", pause.menubtn, pause.pausePannel);
		var info = Player.Make("infohide").AddComponent<infohide>();
		info.panelhide = Player.Make("info");
		Button("close", info.closehide, info.panelhide);
		var net = Player.Make("net");
		var goal = net.AddComponent<MyNewFootbalScript>();
		goal.ad = net.AddComponent<AudioSource>();
		goal.clip_one = Clip("crowd_goal");
		Player.Make("counter").AddComponent<MyShootCalculator>();
		var miss = Player.Make("miss");
		miss.AddComponent<AudioSource>();
		miss.AddComponent<MissedCount>().clip_two = Clip("crowd_out");
		var ten = Player.Make("score10");
		ten.AddComponent<Score10>().ad = ten.AddComponent<AudioSource>();
		Player.Make("score30").AddComponent<Score30>();
		Player.Make("score50").AddComponent<Score50>();
		Player.Make("score60").AddComponent<Score60>();
		Player.Make("score90").AddComponent<Score90>();
		Player.Make("ScoreFlash").AddComponent<ScoreFlash>();
		mode(Player.Make("mode"));
	}
}
