/*
 * Calls the game's static services directly rather than through screens: the Messenger tables
 * keyed by event name and signature, PermissionUpdater's unlock bands, LevelsRemainingProvider's
 * counts, and ApplicationModel's save and reload. Each test first constructs a Session, so a Host
 * on its own temporary save file exists before ApplicationModel.player is changed in place.
 */
using System.Collections.Generic;
using Xunit;

/// <summary>
/// The rules the game rests on: the messenger, the unlock bands, the levels count and the save.
/// </summary>
public class RulesTests
{
	[Fact]
	public void ListenersOfEachSignatureAreCalledInOrderUntilRemoved()
	{
		new Session();
		List<string> calls = new List<string>();
		// These are kept in variables because RemoveListener needs the same delegate instances
		// that were added.
		Callback first = () => calls.Add("first");
		Callback second = () => calls.Add("second");
		Messenger.AddListener("zero", first);
		Messenger.AddListener("zero", second);
		// Each arity gets its own event name, since a name already bound to one signature refuses
		// another, as the next test shows.
		Messenger<int>.AddListener("one", a => calls.Add("one " + a));
		Messenger<int, string>.AddListener("two", (a, b) => calls.Add("two " + a + b));
		Messenger<int, string, bool>.AddListener("three", (a, b, c) => calls.Add("three " + a + b + c));

		Messenger.Broadcast("zero");
		Messenger<int>.Broadcast("one", 1);
		Messenger<int, string>.Broadcast("two", 2, "b");
		Messenger<int, string, bool>.Broadcast("three", 3, "c", true);
		Messenger.RemoveListener("zero", first);
		Messenger.Broadcast("zero");
		Messenger.RemoveListener("zero", second);
		// No listener remains, and without REQUIRE_LISTENER this broadcast must not throw.
		Messenger.Broadcast("zero");

		Assert.Equal(new[] { "first", "second", "one 1", "two 2b", "three 3cTrue", "second" }, calls);
		// Removing the last listener drops the name from eventTable altogether.
		Assert.False(MessengerInternal.eventTable.ContainsKey("zero"));
		Assert.Throws<MessengerInternal.BroadcastException>(() => Messenger.Broadcast("zero", MessengerMode.REQUIRE_LISTENER));
	}

	[Fact]
	public void AListenerOrBroadcastOfAnotherSignatureIsRefused()
	{
		new Session();
		Messenger.AddListener("signature", () => { });

		Assert.Throws<MessengerInternal.ListenerException>(() => Messenger<int>.AddListener("signature", a => { }));
		Assert.Throws<MessengerInternal.ListenerException>(() => Messenger<int>.RemoveListener("signature", a => { }));
		Assert.Throws<MessengerInternal.BroadcastException>(() => Messenger<int>.Broadcast("signature", 1));
		// Removing from a name with no entry also throws ListenerException.
		Assert.Throws<MessengerInternal.ListenerException>(() => Messenger.RemoveListener("nobody", () => { }));
	}

	[Fact]
	public void EachBandUnlocksItsAreaOnceAndFermatOpensAt72()
	{
		new Session();
		int unlocked = 0, fermat = 0;
		Messenger.AddListener("AreaUnlocked", () => unlocked++);
		Messenger.AddListener("FermatUnlocked", () => fermat++);
		Player player = ApplicationModel.player;
		// Each pair is the solved count that unlocks an area; reaching 72 also broadcasts
		// FermatUnlocked.
		var bands = new[] { (8, "FractionsI"), (16, "Decimals"), (24, "Percentages"), (36, "FractionsII"), (54, "Numbers"), (72, "Everything") };

		foreach (var (solved, area) in bands)
		{
			// Only Arithmetic is set, even past its 12 levels, so this one count alone reaches
			// each threshold.
			player.Progress["Arithmetic"] = solved - 1;
			PermissionUpdater.UpdatePermission();
			Assert.DoesNotContain(area, player.Permissions);
			player.Progress["Arithmetic"] = solved;
			PermissionUpdater.UpdatePermission();
			// The second call checks that an area already unlocked is not announced again.
			PermissionUpdater.UpdatePermission();
			Assert.Contains(area, player.Permissions);
		}

		// Six AreaUnlocked broadcasts, one per band despite the doubled calls.
		Assert.Equal(6, unlocked);
		Assert.Equal(1, fermat);
	}

	[Fact]
	public void LevelsSolvedLeaveOutTheSettingsAndRemainingCountsToTheNextBand()
	{
		new Session();
		Player player = ApplicationModel.player;
		Assert.Equal(0, LevelsRemainingProvider.GetNumberOfLevelsSolved());
		Assert.Equal(8, LevelsRemainingProvider.GetNumberOfLevelsRemainingInCurrentArea());

		player.Progress["Arithmetic"] = 12;
		player.Progress["FractionsI"] = 8;
		// Arithmetic 12 and FractionsI 8 make 20, and the next band of 24 is 4 away.
		Assert.Equal(4, LevelsRemainingProvider.GetNumberOfLevelsRemainingInCurrentArea());

		player.GrantAccess();
		player.Progress["Loop"] = 1;
		Assert.Equal(84, LevelsRemainingProvider.GetNumberOfLevelsSolved());
		Assert.Equal(0, LevelsRemainingProvider.GetNumberOfLevelsRemainingInCurrentArea());
	}

	[Fact]
	public void ProgressPermissionsAndAreaStatusSurviveSaveAndAFreshLoad()
	{
		new Session();
		Player player = ApplicationModel.player;
		player.Progress["Numbers"] = 5;
		player.Progress["Loop"] = 1;
		player.Permissions.Add("Numbers");
		player.AreaStatus[3] = new Status("Numbers", true, true);
		ApplicationModel.Save();

		// The next read of ApplicationModel.player must load afresh from the save file.
		ApplicationModel.player = null;

		Assert.Equal(5, ApplicationModel.player.Progress["Numbers"]);
		Assert.Equal(1, ApplicationModel.player.Progress["Loop"]);
		// Arithmetic comes first because a new player already holds it.
		Assert.Equal(new[] { "Arithmetic", "Numbers" }, ApplicationModel.player.Permissions);
		Assert.Equal(new Status("Numbers", true, true), ApplicationModel.player.AreaStatus[3]);
	}
}
