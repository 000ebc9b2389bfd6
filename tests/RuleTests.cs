/*
 * Checks the edges that the play tests pass over: kicks while paused, the score limits of each
 * gklevel, resistance wording per gklevel, the start of the team list, the once-only level-up
 * notice, when arcade's unlock appears, and the time-attack clock under Escape.
 */
using System.Linq;
using LorlaTia;
using UnityEngine;
using Xunit;

// The rules and branches that play rests on and that PlayTests does not take.
public class RuleTests : GameTest
{
	[Fact]
	public void KickIsRefusedWhilePausedAndUsesNoChanceOutsideArcade()
	{
		Start("1.Shoot");
		// Outside arcade, a kick with no chances left still counts; only the pause refuses it.
		Shoot.playerchances = 0;
		Kick("counter", "net");
		int shots = MyShootCalculator.shootcount, goals = Shoot.goolscored;
		Press("pause");
		Kick("counter", "net");
		Assert.Equal(shots, MyShootCalculator.shootcount);
		Assert.Equal(goals, Shoot.goolscored);
		Press("resume");
		Kick("counter", "net");
		Assert.Equal(shots + 1, MyShootCalculator.shootcount);
		Assert.Equal(goals + 1, Shoot.goolscored);
	}

	[Fact]
	public void GoalKeeperLevelBands()
	{
		// Pairs of PScore and expected gklevel. Each band includes its upper end, so 3000 gives 0
		// and 3001 gives 1, and 5000 gives 1 and 5001 gives 2.
		foreach (var band in new[] { 3000, 0, 3001, 1, 5000, 1, 5001, 2, 7000, 2, 8000, 3, 10000, 4, 12000, 5, 12001, 6 }.Chunk(2))
		{
			PlayerPrefs.SetInt("PScore", band[0]);
			Start("1.Shoot");
			Assert.Equal(band[1], Pref("gklevel"));
		}
	}

	[Fact]
	public void ResistanceTextEdges()
	{
		foreach (var edge in new[] { "1 Normal", "2 Medium", "4 Medium", "5 full" })
		{
			PlayerPrefs.SetInt("gklevel", edge[0] - '0');
			Start("GoolKeeperLevelResistence");
			Assert.True(Drawn("Goal Keeper Resistence is " + edge.Substring(2)));
		}
	}

	[Fact]
	public void TeamListStopsAtTheFirst()
	{
		Start("countryselect");
		Click(40);
		Player.Frame();
		Assert.True(Drawn("Brazil"));
	}

	[Fact]
	public void LevelUpNoticeShowsOnlyTheFirstTime()
	{
		// With g1 already 1, passing 3000 shows no levelup object.
		PlayerPrefs.SetInt("g1", 1);
		Start("1.Shoot");
		ScoreTo(() => TimeAttackMode.yourscore, 3001);
		Player.Frame();
		Assert.DoesNotContain(Player.Objects, o => o.name == "levelup");
	}

	[Fact]
	public void ArcadeUnlockWaitsForTheLastChance()
	{
		NewGame("arcade");
		ScoreTo(() => ArcadeMode.yourscore, 12000);
		Player.Frame();
		Assert.False(Drawn("Timer Mode Of Game Has been Unlocked"));
	}

	[Fact]
	public void TimeAttackEscapeHoldsTheClockAndNoShotIsZeroPercent()
	{
		NewGame("Timer");
		Player.Key(KeyCode.Escape);
		Player.Wait(2);
		Assert.Contains(Player.Drawn, c => c.style == 10 && c.text == "59");
		// The clock held at 59 through two seconds under Escape. Style 20 lets it run, and a
		// minute with no shot must read 0%.
		Click(20);
		Player.Wait(61);
		Assert.True(Drawn("0%"));
	}
}
