/*
 * Percentages puzzle definition: its Level overrides return a constant grid of cell codes and a
 * fixed title.
 */
namespace Percentages
{
    public class Level8 : Level
    {
        public Level8() : base()
        {
        }

        /// <summary>
        /// Indexing is [row, column]. A fresh array is assigned to the inherited levelMatrix field
        /// and returned on every call.
        /// </summary>
        public override string[,] GetLevelMatrix()
        {
            levelMatrix = new string[,] { 
                { "b0", "b0", "f4", "f0nD4|0", "f1", "b0", "b0" },
                { "b0", "b0", "f0i50", "f0s2", "f0i50", "b0", "b0" },
                { "b0", "b0", "f0s2", "f0i50", "f0s2", "b0", "b0" },
                { "b0", "b0", "f0v0", "b8", "f0v0", "b0", "b0" },
                { "b0", "b0", "f0s1", "b6", "f0a1", "b0", "b0" },
                { "b0", "b0", "f3", "f0eD4|0", "f2", "b0", "b0" },
                { "b0", "b0", "b1", "f6g0", "b4", "b0", "b0" } };
            return levelMatrix;
        }

        public override string GetTitle()
        {
            return "Breaking even";
        }
    }
}
