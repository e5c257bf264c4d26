/*
 * Unlocks an area permission from the number of levels the player has solved in a fixed set of
 * areas, and announces each new unlock through Messenger. It reads and writes
 * ApplicationModel.player directly. Calling it again with unchanged progress adds nothing and
 * broadcasts nothing, because each unlock is guarded by a Contains check.
 */
using System;
using System.Collections.Generic;

public class PermissionUpdater
{
    public static void UpdatePermission()
    {
        int totalCompleted = 0;

        // Only the keys are read, as a set of area names to count. A Progress entry whose key is
        // not listed, such as Loop, adds nothing to the total.
        Dictionary<string, int> checkAreas = new Dictionary<string, int>() { 
            { "Arithmetic", 0 },
            { "FractionsII", 0 },
            { "Decimals", 0 },
            { "Numbers", 0 },
            { "Percentages", 0 },
            { "FractionsI", 0 },
            { "Everything", 0 } };

        foreach (var area in ApplicationModel.player.Progress)
        {
            if (checkAreas.ContainsKey(area.Key))
                totalCompleted += area.Value;
        }

        // Only the band that the total falls in is checked, so one call adds at most one
        // permission. For example, a total of 30 lands in the 24 to 35 band and adds Percentages
        // if it is absent, without touching any earlier band.
        if (totalCompleted < 8)
        {
            // don't care
        }
        else if (totalCompleted >= 8 && totalCompleted < 16)
        {
            // The Contains guard keeps the list free of duplicates and fires AreaUnlocked only on
            // the call that first adds the permission.
            if (!ApplicationModel.player.Permissions.Contains("FractionsI"))
            {
                ApplicationModel.player.Permissions.Add("FractionsI");
                Messenger.Broadcast("AreaUnlocked");
            }
        }
        else if (totalCompleted >= 16 && totalCompleted < 24)
        {
            if (!ApplicationModel.player.Permissions.Contains("Decimals"))
            {
                ApplicationModel.player.Permissions.Add("Decimals");
                Messenger.Broadcast("AreaUnlocked");
            }
        }
        else if (totalCompleted >= 24 && totalCompleted < 36)
        {
            if (!ApplicationModel.player.Permissions.Contains("Percentages"))
            {
                ApplicationModel.player.Permissions.Add("Percentages");
                Messenger.Broadcast("AreaUnlocked");
            }
        }
        else if (totalCompleted >= 36 && totalCompleted < 54)
        {
            if (!ApplicationModel.player.Permissions.Contains("FractionsII"))
            {
                ApplicationModel.player.Permissions.Add("FractionsII");
                Messenger.Broadcast("AreaUnlocked");
            }
        }
        else if (totalCompleted >= 54 && totalCompleted < 72)
        {
            if (!ApplicationModel.player.Permissions.Contains("Numbers"))
            {
                ApplicationModel.player.Permissions.Add("Numbers");
                Messenger.Broadcast("AreaUnlocked");
            }
        }
        else if (totalCompleted >= 72)
        {
            if (!ApplicationModel.player.Permissions.Contains("Everything"))
            {
                ApplicationModel.player.Permissions.Add("Everything");
                Messenger.Broadcast("AreaUnlocked");
                // A total of 72 or more also fires FermatUnlocked after AreaUnlocked, and only on
                // the call that first adds Everything.
                Messenger.Broadcast("FermatUnlocked");
            }
        }
    }
}
