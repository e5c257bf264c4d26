/*
 * Supplies one Percentages puzzle by overriding Level: seven rows of seven cell code strings and a
 * title.
 */
namespace Percentages
{
    public class Level5 : Level
    {
        public Level5() : base()
        {
        }

        /// <summary>
        /// Each call replaces the inherited levelMatrix field with a newly built grid and returns
        /// it, so changes made to one result never appear in the next.
        /// </summary>
        public override string[,] GetLevelMatrix()
        {
            levelMatrix = new string[,] { 
                { "b0", "f7a10r", "f1nD0|0", "b0", "f8g0", "b0", "b0" },
                { "b0", "b1", "f0", "b0", "f0", "b0", "b0" },
                { "b0", "b0", "f0p50", "b0", "f0eD5|0", "b0", "b0" },
                { "b0", "b0", "f0", "b0", "f0p50", "b0", "b0" },
                { "b0", "b0", "f0eD25|0", "b0", "f0p25", "b0", "b0" },
                { "b0", "b0", "f0", "b6", "f0", "b3", "b0" },
                { "b0", "b0", "f3", "f0", "f0", "f5a5r", "b0" }};
            return levelMatrix;
        }

        public override string GetTitle()
        {
            return "Help yourself to a fiver or two";
        }
    }
}
