using System;

public class LevelsRemainingProvider
{
    public static int GetNumberOfLevelsRemainingInCurrentArea()
    {
        int globalProgress = GetNumberOfLevelsSolved();

        // Area boundaries are at 8, 16, 24, 36, 54 and 72 solved levels, the same as in
        // UpdatePermission, and the last area ends at 84. For example, 20 solved returns 24 - 20 =
        // 4.
        if (globalProgress < 8)
            return 8 - globalProgress;
        else if (globalProgress >= 8 && globalProgress < 16)
            return 16 - globalProgress;
        else if (globalProgress >= 16 && globalProgress < 24)
            return 24 - globalProgress;
        else if (globalProgress >= 24 && globalProgress < 36)
            return 36 - globalProgress;
        else if (globalProgress >= 36 && globalProgress < 54)
            return 54 - globalProgress;
        else if (globalProgress >= 54 && globalProgress < 72)
            return 72 - globalProgress;
        else if (globalProgress >= 72)
            return 84 - globalProgress;

        return 0;
    }

    public static int GetNumberOfLevelsSolved()
    {
        // Sums every entry in Progress but the Loop flag, then subtracts one for the Volume
        // setting. For example, Volume 1 and areas at 5 and 3 give 8. An empty Progress gives -1,
        // which the caller above turns into 9.
        int total = 0;

        foreach (var area in ApplicationModel.player.Progress)
            if (area.Key != "Loop")
                total += area.Value;

        return total - 1;
    }
}
