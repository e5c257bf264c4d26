/*
 * Holds the puzzle data for one Numbers level: GetLevelMatrix yields the cell layout and GetTitle
 * yields its name.
 */
namespace Numbers
{
    public class Level5 : Level
    {
        public Level5() : base()
        {
        }

        /// <summary>
        /// All cells are plain strings and the array is rebuilt on each call, so the inherited
        /// levelMatrix field is overwritten every time this runs.
        /// </summary>
        public override string[,] GetLevelMatrix()
        {
            levelMatrix = new string[,] {
                { "f4a10", "f0a10", "f0a10", "f0n931", "f0a1", "f0a1", "f1a1" },
                { "f0", "f0", "f0", "f0", "f0", "f0", "f0" },
                { "f0T9", "b8", "f0T9", "b8", "f0T9", "b8", "f0T9" },
                { "f0G0", "b0", "f0G0", "b0", "f0G0", "b0", "f0G0" },
                { "f0G0", "b0", "f0G0", "b0", "f0G0", "b0", "f0G0" },
                { "f0e6", "b6", "f0e7", "b6", "f0e8", "b6", "f0e9" },
                { "f3", "f0", "f0", "f0g0", "f0", "f0", "f2" } };
            return levelMatrix;
        }

        public override string GetTitle()
        {
            return "Check digit";
        }
    }
}
