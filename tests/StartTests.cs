/*
 * Plays the game from a cold start through Session commands and checks what each screen offers:
 * the splash timing, the area screen for a new player, the title screen behind escape, and, inside
 * a level, the header, walls, tiles, goal and the Restart and Home buttons. Screen text returned
 * by Session.Run is matched with Contains or StartsWith, while values inside a level are read
 * through Session.Text, Number and NumberPosition.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// The program as a player starts it: splash, area screen, level choice, moves and buttons.
/// </summary>
public class StartTests
{
	[Fact]
	public void TheSplashReachesTheAreaScreenAfterSevenSeconds()
	{
		Session session = new Session();
		// At 6.5 seconds the splash is still shown and at 7.1 in all the area screen is, which
		// bounds when the switch happens.
		Assert.StartsWith("== splash ==", session.Run("wait 6.5"));
		Assert.StartsWith("== start ==", session.Run("wait 0.6"));
	}

	[Fact]
	public void ANewPlayerSeesOnlyArithmeticOpenAndChoosingItShowsTheLevelsOpenInOrder()
	{
		Session session = new Session();
		string screen = session.Run("wait 7");

		Assert.Contains("click: Arithmetic, ixrifen, sigma", screen);
		Assert.Contains("locked: Fractions I, Fractions II, Decimals, Numbers, Percentages, Everything", screen);
		Assert.Contains("Canvas/Arithmetic/Progress: 0/12", screen);
		Assert.Contains("Canvas/Prompts: 8 levels to unlock the next area", screen);
		// A locked area cannot be clicked; the host answers with this line instead of a screen.
		Assert.Equal("nothing to click called Numbers\n", session.Run("click Numbers"));
		screen = session.Run("click Arithmetic");
		Assert.StartsWith("== levels ==", screen);
		Assert.Contains("click: Level 1\n", screen);
		Assert.Equal("nothing to click called Level 2\n", session.Run("click Level 2"));

		// Four right moves finish Arithmetic level 1, after which level 2 joins the list.
		session.Run("click Level 1", "right", "right", "right", "right", "click Home");
		Assert.Contains("click: Level 1, Level 2\n", session.Run("click Arithmetic"));
	}

	[Fact]
	public void ChoosingALevelBuildsItUnderTheAreaNameAndTitle()
	{
		// Open strips the space for the save key but clicks the shown name Fractions I.
		Session.Open("Fractions I", 2);

		Assert.Equal("Fractions I 2", Session.Text("Level/Canvas/Header/LevelTitle"));
		Assert.Equal("Not whole-istic", Session.Text("Level/Canvas/Header/LevelName"));
		Assert.Equal("0", Session.Number);
	}

	[Fact]
	public void EscapeOnTheAreaScreenReachesTheTitleScreenAndPlayReturns()
	{
		Session session = new Session();
		session.Run("wait 7");

		Assert.StartsWith("== play ==", session.Run("escape"));
		Assert.StartsWith("== start ==", session.Run("click Play"));
	}

	[Fact]
	public void AWallRefusesAMove()
	{
		Session session = Session.Open("Arithmetic", 1);
		Vector3 before = Session.NumberPosition;

		session.Run("left");

		Assert.True(before == Session.NumberPosition);
	}

	[Fact]
	public void PassingATileChangesTheNumberAndTheTileGoes()
	{
		Session session = Session.Open("Fractions I", 2);

		session.Run("right", "left");
		string screen = session.Run("left");

		Assert.Equal("1/2", Session.Number);
		// The passed tile's label no longer appears in the screen text.
		Assert.DoesNotContain("/2 ", screen);
	}

	[Fact]
	public void TheGoalCompletesTheLevelAndTheNextOneLoads()
	{
		Session session = Session.Open("Arithmetic", 1);

		session.Run("right", "right", "right", "right");

		Assert.Equal("Arithmetic 2", Session.Text("Level/Canvas/Header/LevelTitle"));
	}

	[Fact]
	public void RestartReloadsTheLevelAndHomeReturnsToTheAreaScreen()
	{
		Session session = Session.Open("Fractions I", 2);
		session.Run("right");
		Assert.Equal("1", Session.Number);

		string screen = session.Run("click Restart");

		Assert.Equal("0", Session.Number);
		// Restart brings back the passed tile, whose label shows again.
		Assert.Contains("+1r", screen);
		Assert.StartsWith("== start ==", session.Run("click Home"));
	}
}
