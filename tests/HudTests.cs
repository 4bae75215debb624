/*
 * Each case runs the whole program with console output captured, then checks what was drawn and
 * where, what level loaded, what address opened and the crash count.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class HudTests
{
	static string Run(int level, string flag, float x, float y)
	{
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		// PlayerPrefs outlives each run, so the crash count is zeroed first for the crash 1
		// checks.
		PlayerPrefs.SetInt("crash", 0);
		Program.Run(level, flag, x, y);
		return output.ToString();
	}

	[Fact]
	public void LevelClearShowsPanelAndNextLevelShowsLoading()
	{
		Assert.DoesNotContain("loading", Run(3, "clear", -1, -1));
		// 400,250 falls inside nextlevel at 388,210 250x120: 388 ≤ 400 < 638 and 210 ≤ 250 < 330.
		string output = Run(3, "clear", 400, 250);
		foreach (string line in new[] { "mainbg at", "cleartitlr at", "nextlevel at 388,210 250x120", "moregames at 388,360 250x120", "loading at", "load level 4", "crash 1" })
		{
			Assert.Contains(line, output);
		}
		Assert.DoesNotContain("gameovertitle", output);
	}

	[Fact]
	public void LastLevelButtonLoadsSceneZero()
	{
		// Level 11 expects scene 0 to load; 400,50 lies inside 388,35 250x120.
		string output = Run(11, "clear", 400, 50);
		Assert.Contains("level10clear at 388,35 250x120", output);
		Assert.Contains("load level 0", output);
	}

	[Fact]
	public void GameOverShowsPanelForEachFlag()
	{
		foreach (string flag in new[] { "lostObj", "crashed", "outOfTime" })
		{
			string output = Run(5, flag, 400, 250);
			foreach (string line in new[] { "mainbg at", "gameovertitle at", "restar at 388,210 250x120", "loading at", "load level 5", "crash 1" })
			{
				Assert.Contains(line, output);
			}
			Assert.DoesNotContain("cleartitlr", output);
		}
	}

	[Fact]
	public void MoreGamesOpensMarketOnBothPanels()
	{
		foreach (string flag in new[] { "clear", "crashed" })
		{
			Assert.Contains("open market://search?q=pub:Example Studio", Run(3, flag, 400, 400));
		}
	}
}
