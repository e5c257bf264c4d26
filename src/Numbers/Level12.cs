/*
 * Supplies one Numbers puzzle by overriding Level: a constant grid of cell codes, seven rows of
 * seven, plus a title string.
 */
namespace Numbers
{
    public class Level12 : Level
    {
        public Level12() : base()
        {
        }

        /// <summary>
        /// Each row must hold seven entries, because a rectangular array initializer rejects rows
        /// of unequal length at compile time. The built grid is kept in levelMatrix and returned.
        /// </summary>
        public override string[,] GetLevelMatrix()
        {
            levelMatrix = new string[,] { 
                { "f7s1", "f0s1", "f0s1", "f0n80", "f0a1", "f0a1", "f5a1" },
                { "b0", "b0", "b5", "f0v0", "b7", "b0", "b0" },
                { "f4s2", "f0s2", "f0s2", "f0", "f0a2", "f0a2", "f1a2" },
                { "f0v0", "b7", "b5", "f0", "b7", "b5", "f0v0" },
                { "f3K4", "f0s2", "f0P0", "f0", "f0P0", "f0a2", "f2K4" },
                { "b0", "b0", "b1", "f0L4", "b4", "b0", "b0" },
                { "b0", "b0", "b0", "f3L4", "f5g0", "b0", "b0" } };
            return levelMatrix;
        }

        public override string GetTitle()
        {
            return "Prime mover";
        }
    }
}
