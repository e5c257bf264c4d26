/*
 * Defines a Percentages level through Level overrides that return a seven-by-seven grid of cell
 * codes and a title.
 */
namespace Percentages
{
    public class Level6 : Level
    {
        public Level6() : base()
        {
        }

        /// <summary>
        /// Every row has seven entries, as a rectangular initializer demands. The new array is
        /// written to levelMatrix and then returned.
        /// </summary>
        public override string[,] GetLevelMatrix()
        {
            levelMatrix = new string[,] { 
                { "b0", "f4", "f0", "f0nD100|0", "f0", "f1", "b0" },
                { "b0", "f0v0", "b8", "f0v0", "b8", "f0v0", "b0" },
                { "b0", "f0i1", "b0", "f0i1", "b0", "f0i1", "b0" },
                { "b0", "f0", "b0", "f0", "b0", "f0", "b0" },
                { "b0", "f0eD1|0", "b6", "f0eD101|0", "b6", "f0eD100|1", "b0" },
                { "b0", "f3", "f0", "f0", "f0", "f2", "b0" },
                { "b0", "b0", "b1", "f6g0", "b4", "b0", "b0" } };
            return levelMatrix;
        }

        public override string GetTitle()
        {
            return "Pay rise";
        }
    }
}
