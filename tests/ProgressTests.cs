/*
 * Drives whole sessions through text commands to check how finishing levels changes the save:
 * progress rises once per level, band counts unlock areas and pulse Home, an area's last level
 * returns to the area screen with a one-time congratulation, the 84th level ends the game, and
 * music and progress outlast Session.Restart, which builds a new Host on the same save file. Each
 * test seeds the player with Session.WithSave or Session.Open, opens a level, calls finishLevel
 * and reads the returned screen or ApplicationModel.player.
 */
using Xunit;

/// <summary>
/// Finishing levels raises progress, unlocks and completes areas and the game, and is kept.
/// </summary>
public class ProgressTests
{
	/// <summary>
	/// Four of these moves complete each level these tests finish: Arithmetic levels 1, 8 and 12.
	/// </summary>
	const string finish = "right";

	static string finishLevel(Session session)
	{
		// Session.Run keeps only the last command's output, so this is the screen after the goal
		// is reached.
		return session.Run(finish, finish, finish, finish);
	}

	[Fact]
	public void AFinishedLevelRaisesProgressAndAReplayDoesNot()
	{
		Session session = Session.Open("Arithmetic", 1);
		finishLevel(session);
		Assert.Equal(1, ApplicationModel.player.Progress["Arithmetic"]);

		// Replaying the already solved level 1 must leave the count at 1.
		session.Run("click Home", "click Arithmetic", "click Level 1");
		finishLevel(session);
		Assert.Equal(1, ApplicationModel.player.Progress["Arithmetic"]);

		session.Restart();
		// After the restart the 7-second splash passes before the area screen shows the saved
		// 1/12.
		Assert.Contains("Canvas/Arithmetic/Progress: 1/12", session.Run("wait 7"));
	}

	[Fact]
	public void ReachingEightLevelsOpensFractionsIAndTheHomeIconPulsesUntilPressed()
	{
		Session session = Session.WithSave(player => player.Progress["Arithmetic"] = 7);
		session.Run("wait 7", "click Arithmetic", "click Level 8");

		Assert.Contains("click: Home (pulsing), Restart", finishLevel(session));

		string screen = session.Run("click Home");
		Assert.Contains("shown: Fractions I\n", screen);
		Assert.Contains("click: Arithmetic, Fractions I, ixrifen", screen);
		// With 8 solved and the next band at 16, 8 remain.
		Assert.Contains("Canvas/Prompts: 8 levels to unlock the next area", screen);
		Assert.Contains("click: Home, Restart", session.Run("click Arithmetic", "click Level 9"));
	}

	[Fact]
	public void FinishingTheLastLevelOfAnAreaReturnsToTheAreaScreenWhichCongratulatesOnce()
	{
		Session session = Session.WithSave(player => player.Progress["Arithmetic"] = 11);
		session.Run("wait 7", "click Arithmetic", "click Level 12");

		string screen = finishLevel(session);
		Assert.StartsWith("== start ==", screen);
		Assert.Contains("Canvas/Prompts: Congratulations on completing the area!", screen);
		Assert.Contains(new Status("Arithmetic", true, true), ApplicationModel.player.AreaStatus);

		// With 12 solved and the next band at 16, the congratulation gives way to a count of 4.
		Assert.Contains("Canvas/Prompts: 4 levels to unlock the next area", session.Run("escape", "click Play"));
	}

	[Fact]
	public void TheEightyFourthLevelCompletesTheGame()
	{
		Session session = Session.WithSave(player =>
		{
			player.GrantAccess();
			player.Progress["Arithmetic"] = 11;
			player.Progress["Loop"] = 1;
		});
		session.Run("wait 7", "click Arithmetic", "click Level 12");

		string screen = finishLevel(session);

		Assert.Contains("Canvas/Prompts: Congratulations. You're a ", screen);
		Assert.EndsWith(" prodigy!\n", screen.Split("Canvas/Prompts: ")[1].Split("click:")[0]);
	}

	[Fact]
	public void OpeningFermatsRoomsSwitchesTheMusicAndProgressSurvivesARestart()
	{
		Session session = Session.WithSave(player =>
		{
			foreach (string area in new[] { "FractionsI", "Decimals", "Percentages", "FractionsII", "Numbers" })
			{
				player.Progress[area] = 12;
				player.Permissions.Add(area);
			}
			// Five full areas plus 11 make 71 solved, so finishing level 12 reaches the band of
			// 72.
			player.Progress["Arithmetic"] = 11;
		});
		Assert.Contains("music: Theme", session.Run("wait 7", "click Arithmetic", "click Level 12"));

		Assert.Contains("music: Loop", finishLevel(session));

		session.Restart();
		string screen = session.Run("wait 7");
		Assert.Contains("click: Arithmetic, Fractions I, Fractions II, Decimals, Numbers, Percentages, Everything,", screen);
		Assert.Contains("Canvas/Arithmetic/Progress: 12/12", screen);
		Assert.Contains(new Status("Arithmetic", true, true), ApplicationModel.player.AreaStatus);
		Assert.Contains("music: Loop", session.Run("click Everything", "click Level 1"));
	}
}
