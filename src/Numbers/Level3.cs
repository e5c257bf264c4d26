/*
 * Describes one Numbers puzzle as data: a seven-by-seven grid of cell codes and a title, both
 * returned by Level overrides.
 */
namespace Numbers
{
    public class Level3 : Level
    {
        public Level3() : base()
        {
        }

        /// <summary>
        /// Indexing is [row, column], and the first row of the initializer is row zero. The new
        /// array also replaces the inherited levelMatrix field before it is returned.
        /// </summary>
        public override string[,] GetLevelMatrix()
        {
            levelMatrix = new string[,] { 
                { "b0", "b0", "b0", "f8K4", "b0", "b0", "b0" },
                { "b0", "b0", "b0", "f0E0", "b0", "b0", "b0" },
                { "b0", "b0", "b0", "f0s1", "b0", "b0", "b0" },
                { "f8K4", "b3", "b2", "f0a1", "b3", "b2", "f8K4" },
                { "f3E0", "f0s1", "f0a1", "f0n5", "f0a1", "f0s1", "f2O0" },
                { "b0", "b0", "b1", "f0L4", "b7", "b0", "b0" },
                { "b0", "b0", "b0", "f3L4", "f0L4", "f5g0", "b0" } };
            return levelMatrix;
        }

        public override string GetTitle()
        {
            return "Even with me";
        }
    }
}
