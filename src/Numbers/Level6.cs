/*
 * Defines a Numbers level as a fixed seven-by-seven string grid and a title, through overrides of
 * Level.
 */
namespace Numbers
{
    public class Level6 : Level
    {
        public Level6() : base()
        {
        }

        /// <summary>
        /// The array literal is created anew on each call. Adding or removing a cell in one row
        /// without changing the others will not compile, because every row needs seven entries.
        /// </summary>
        public override string[,] GetLevelMatrix()
        {
            levelMatrix = new string[,] {
                { "b0", "b0", "f4a100", "f0a10", "f1a1", "b0", "b0" },
                { "b0", "b0", "f0a100", "f0a10", "f0a1", "b0", "b0" },
                { "b0", "b2", "f0a100", "f0a10", "f0a1", "b0", "b0" },
                { "b0", "f4", "f0", "f0n111", "f2", "b0", "b0" },
                { "b0", "f0T9", "b7", "b0", "b0", "b0", "b0" },
                { "b0", "f3U0", "f0T6", "f0U0", "f5T6", "b0", "b0" },
                { "b0", "b0", "b0", "b1", "f6g0", "b0", "b0" }};
            return levelMatrix;
        }

        public override string GetTitle()
        {
            return "Loop the loop";
        }
    }
}
