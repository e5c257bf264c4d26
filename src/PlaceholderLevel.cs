/// <summary>
/// Stands in for a level that is not written yet: the number and the goal joined by floor.
/// </summary>
public class PlaceholderLevel : Level {
    public override string[,] GetLevelMatrix() {
        levelMatrix = new string[7, 7];
        for (int i = 0; i < 7; i++)
            for (int j = 0; j < 7; j++)
                levelMatrix[i, j] = i == 3 && j > 0 && j < 6 ? "f0" : "b0";
        levelMatrix[3, 1] = "f0n1";
        levelMatrix[3, 5] = "f0g0";
        return levelMatrix;
    }

    public override string GetTitle () {
        return "Coming soon";
    }
}
