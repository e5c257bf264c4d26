/*
 * Gives the cell layout and the title of one Percentages level through overrides of the Level base
 * class.
 */
namespace Percentages
{
    public class Level2 : Level
    {
        public Level2() : base()
        {
        }

        /// <summary>
        /// Each call allocates a new seven-by-seven grid and stores it in levelMatrix, so the field
        /// and the return value match until the next call.
        /// </summary>
        public override string[,] GetLevelMatrix()
        {
            levelMatrix = new string[,] { 
                { "b0", "f4v0", "f0", "f0n1000", "f0", "f1v0", "b0" },
                { "b0", "f0", "b8", "f0v0", "b8", "f0p10", "b0" },
                { "b0", "f0p10", "b0", "f0p10", "b0", "f0p10", "b0" },
                { "b0", "f0", "b0", "f0p10", "b0", "f0p10", "b0" },
                { "b0", "f0v0", "b6", "f0v0", "b6", "f0v0", "b0" },
                { "b0", "f3", "f0", "f0e1", "f0", "f2", "b0" },
                { "b0", "b0", "b1", "f6g0", "b4", "b0", "b0" } };
            return levelMatrix;
        }

        public override string GetTitle()
        {
            return "Grand slam";
        }
    }
}
