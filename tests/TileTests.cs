using System;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Each family of tiles met by the number, on the game's levels or on levels made for the tests
/// (Decimals, see TestLevels).
/// </summary>
public class TileTests
{
	/// <summary>
	/// The i-th expected value is checked after the i-th move, so a repeated value means that move
	/// left the value as it was.
	/// </summary>
	static void assertSteps(Session session, string move, params string[] values)
	{
		foreach (string value in values)
		{
			session.Run(move);
			Assert.Equal(value, Session.Number);
		}
	}

	/// <summary>
	/// A refused move keeps the position exactly and plays Refusal; the footer is checked only when
	/// a message is given.
	/// </summary>
	static void assertRefused(Session session, string move, string message = null)
	{
		Vector3 before = Session.NumberPosition;
		session.Run(move);
		Assert.True(before == Session.NumberPosition);
		Assert.Equal("Refusal", Session.Sound);
		if (message != null)
			Assert.Equal(message, Session.Text("Level/Canvas/Footer/Instructions"));
	}

	[Fact]
	public void WholeNumberOperationsStopAbove1000AndAtUnevenResults()
	{
		Session session = Session.Open("Decimals", 1);
		// Five moves give 10, 30, 25, 4 and 64; the sixth is refused because its result would not
		// be whole.
		assertSteps(session, "right", "10", "30", "25", "4", "64");
		assertRefused(session, "right", "Only whole number values are allowed");

		session = Session.Open("Decimals", 2);
		assertSteps(session, "right", "8", "3", "8", "4");
		assertRefused(session, "right", "Value can't be above 1000");
	}

	[Fact]
	public void DecimalsAndPercentagesKeepExactValues()
	{
		Session session = Session.Open("Decimals", 3);
		assertSteps(session, "right", "3.75", "3", "4.5", "5.4", "2.7", "2.7");

		session = Session.Open("Decimals", 4);
		assertSteps(session, "right", "1");
		session.Run("left");
		assertSteps(session, "right", "1.5", "2.5", "2.5");
	}

	[Fact]
	public void FractionsStayExactAndTheBarsFollowTheValue()
	{
		Session session = Session.Open("Decimals", 5);
		assertSteps(session, "right", "5/6", "1/3", "1/4", "1/2", "1/2", "1/2");

		session = Session.Open("Fractions I", 2);
		session.Run("right", "left");
		string screen = session.Run("left");
		Assert.Contains("fraction bar: 50% full, marks 1/2", screen);
		screen = session.Run("right", "down", "down");
		Assert.Equal("1", Session.Number);
		// At 1 the bar is full and lists no marks.
		Assert.Contains("fraction bar: 100% full, marks \n", screen);
	}

	[Fact]
	public void PowersAddAndSubtractTheirExponentsAndTheirValues()
	{
		Session session = Session.Open("Decimals", 6);
		assertSteps(session, "right", "2^5", "2^4", "2^4");
		assertRefused(session, "right", "Only whole number values are allowed");

		session = Session.Open("Decimals", 7);
		assertSteps(session, "right", "9", "0");
		assertRefused(session, "right", "Value can't be above 1000");

		session = Session.Open("Decimals", 8);
		// This level's number shows 2^1 before any move.
		Assert.Equal("2^1", Session.Number);
		assertSteps(session, "right", "2^0");
	}

	[Fact]
	public void DigitTilesLoopReverseAndSumTheDigits()
	{
		Session session = Session.Open("Decimals", 9);
		// Starting at 123, the digits loop to 231, reverse to 132 and sum to 6.
		assertSteps(session, "right", "231", "132", "6");
	}

	[Fact]
	public void ChecksLetThroughOnlyTheValuesThatKeepTheirRule()
	{
		Session session = Session.Open("Decimals", 10);
		// Each of the six moves passes a check that 121 keeps, so the value never changes.
		assertSteps(session, "right", "121", "121", "121", "121", "121", "121");

		session = Session.Open("Decimals", 11);
		assertRefused(session, "up");
		assertRefused(session, "left");
		assertRefused(session, "right");
		Vector3 before = Session.NumberPosition;
		session.Run("down");
		// Of the four directions only down is let through, and it lowers y.
		Assert.True(Session.NumberPosition.y < before.y);

		session = Session.Open("Decimals", 12);
		assertSteps(session, "right", "17", "17", "17");
		assertRefused(session, "right");
	}

	[Fact]
	public void KeysShowInTheTrayAndOpenLocksOfTheirColour()
	{
		Session session = Session.Open("Numbers", 1);
		session.Run("down", "down", "down", "down", "down", "down");
		assertRefused(session, "right");

		session.Run("up", "up", "right", "right");
		string screen = session.Run("right");
		Assert.Contains("keys: Yellow\n", screen);
		session.Run("left", "left", "left", "up", "up", "left", "left", "left", "down", "down", "right", "left", "down", "down", "right");
		Assert.Contains("keys: Yellow, Yellow\n", session.Run("right", "right"));
		screen = session.Run("right");
		Assert.Contains("keys: Yellow\n", screen);
		// Once no keys are held, the keys line is left out of the screen.
		Assert.DoesNotContain("keys:", session.Run("right"));
		session.Run("right");
		Assert.Equal("Numbers 2", Session.Text("Level/Canvas/Header/LevelTitle"));
	}

	[Fact]
	public void AOneWayTileRefusesTheNumberMovingUpAndLetsItThroughFromTheOtherSides()
	{
		Session session = Session.Open("Numbers", 2);
		session.Run("left", "right");
		Vector3 before = Session.NumberPosition;
		session.Run("left");
		Assert.True(Session.NumberPosition.x < before.x);

		session.Run("down");
		Assert.Equal("3", Session.Number);
		before = Session.NumberPosition;
		session.Run("up");
		Assert.True(before == Session.NumberPosition);
	}

	[Fact]
	public void EveryLevelBuildsAndMissingOnesBuildThePlaceholder()
	{
		Session session = new Session();
		foreach (string area in new[] { "Arithmetic", "FractionsI", "FractionsII", "Numbers", "Percentages", "Everything" })
			for (int level = 1; level <= 12; level++)
			{
				ApplicationModel.player.AreaChosen = area;
				ApplicationModel.player.LevelChosen = level;
				// Setting the chosen area and level directly and reloading the main scene skips
				// the screens; waiting one Host.step lets the level build.
				Application.LoadLevel("main");
				session.host.Wait(Host.step);

				Type written = typeof(Level).Assembly.GetType(area + ".Level" + level);
				// When the assembly has no type named area.LevelN, the level built must be the one
				// titled Coming soon.
				string title = written == null ? "Coming soon" : ((Level)Activator.CreateInstance(written)).GetTitle();
				Assert.Equal(title, Session.Text("Level/Canvas/Header/LevelName"));
				// Every built level must have exactly one tile carrying the Number component.
				Assert.Single(GameObject.FindGameObjectsWithTag("Tile"), t => t.GetComponent<Number>() != null);
			}
	}
}
