/*
 * Defines one Numbers-area level by overriding Level to return a fixed layout of cell code strings
 * and a title; the namespace keeps it apart from Percentages.Level2.
 */
namespace Numbers
{
    public class Level2 : Level
    {
        public Level2() : base()
        {
        }

        /// <summary>
        /// Rebuilds the grid on every call and stores it in the inherited levelMatrix field, so
        /// changes made to a returned array do not carry into the grids that later calls return.
        /// </summary>
        public override string[,] GetLevelMatrix()
        {
            levelMatrix = new string[,] { 
                { "b0", "b2", "f4v0", "f0n0", "f1v0", "b0", "b0" },
                { "f4a3", "f0a3", "f0a3", "b8", "f0a4", "f0a4", "f1a4" },
                { "f0a3", "f0a3", "f0a3", "b0", "f0a4", "f0a4", "f0a4" },
                { "f0a3", "f0a3", "f0a3", "b0", "f0a4", "f0a4", "f0a4" },
                { "f0a3", "f0a3", "f0a3", "b0", "f0a4", "f0a4", "f0a4" },
                { "f0a3", "f0a3", "f0a3", "b6", "f0a4", "f0a4", "f0a4" },
                { "f3", "f0", "f0C0", "f0g0", "f0C0", "f0", "f2" } };
            return levelMatrix;
        }

        public override string GetTitle()
        {
            return "n lots of n lots of n";
        }
    }
}
