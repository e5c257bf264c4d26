/*
 * Percentages puzzle data: GetLevelMatrix returns a constant seven-by-seven grid of cell codes and
 * GetTitle returns its name.
 */
namespace Percentages
{
    public class Level3 : Level
    {
        public Level3() : base()
        {
        }

        /// <summary>
        /// Rows must stay at seven entries, or the rectangular initializer will not compile. The
        /// grid is kept in the inherited levelMatrix field and returned.
        /// </summary>
        public override string[,] GetLevelMatrix()
        {
            levelMatrix = new string[,] { 
                { "b0", "b0", "b0", "f8nD500|0", "b0", "b0", "b0" },
                { "b0", "b0", "b2", "f0", "b3", "b0", "b0" },
                { "b0", "b0", "f4p10", "f0", "f1p50", "b0", "b0" },
                { "b0", "b0", "f0", "f0", "f0", "b0", "b0" },
                { "b0", "b0", "f3p1", "f0", "f2p2", "b0", "b0" },
                { "b0", "b0", "b1", "f0eD1|0", "b4", "b0", "b0" },
                { "b0", "b0", "b0", "f6g0", "b0", "b0", "b0" } };
            return levelMatrix;
        }

        public override string GetTitle()
        {
            return "And then there was one";
        }
    }
}
