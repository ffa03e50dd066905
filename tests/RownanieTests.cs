using UnityEngine;
using Xunit;

/// <summary>Job 33: the sums game (scene 26), started from the minigame tester, won and lost.</summary>
public class RownanieTests
{
	static bool StartRownanie()
	{
		Play.Start();
		Play.Do("load minigame_tester", "wait 1.5", "button 005rownanie");
		if (!Play.Until(() => Play.Find<mainRownanie>() != null && Play.Find<mainRownanie>().cameraAttached, 10))
			return false;
		// The first sum comes in part by part.
		Play.Do("wait 2.2");
		return true;
	}

	/// <summary>Reads the sum on the board and sets its answer: the first press shows the 5, each further one steps.</summary>
	static void Answer()
	{
		Rownanie r = Play.Find<Rownanie>();
		int answer = r.flagaZnak == 0 ? r.flagaL + r.flagaP : r.flagaL - r.flagaP;
		string step = answer >= 5 ? "up" : "down";
		Play.Do("click up", "wait 0.6");
		for (int i = 0; i < System.Math.Abs(answer - 5); i++)
			Play.Do("click " + step, "wait 0.6");
		Play.Do("click ok", "wait 1.5");
	}

	[Fact]
	public void Job33_FourRightSumsWin()
	{
		Assert.True(StartRownanie());
		for (int i = 0; i < 4; i++)
			Answer();
		Assert.Equal(4, Play.Find<Rownanie>().fPkt);
		Assert.True(Play.Until(() => Application.loadedLevelName == "minigame_tester", 8));
		Assert.Equal(MiniGameReturnFlag.Success, Play.Game.minigameReturnFlag);
		Assert.Equal(2, Play.Flag(27));
	}

	[Fact]
	public void Job33_TenWrongAnswersLose()
	{
		Assert.True(StartRownanie());
		// "ok" with the answer still hidden is wrong; three wrong answers skip a sum.
		for (int i = 0; i < 10; i++)
			Play.Do("click ok", "wait 1.3");
		Assert.Equal(0, Play.Find<Rownanie>().fPkt);
		Assert.True(Play.Until(() => Application.loadedLevelName == "minigame_tester", 8));
		Assert.Equal(MiniGameReturnFlag.Fail, Play.Game.minigameReturnFlag);
		Assert.Equal(3, Play.Flag(27));
	}
}
