using LorlaTia;
using Xunit;

public class RuleTests : GameTest
{
	[Fact]
	public void KickWhilePausedIsRefused()
	{
		Start("1.Shoot");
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
}
