/*
 * One Percentages-area level, defined as Level overrides that return a fixed string grid and a
 * title.
 */
namespace Percentages
{
    public class Level4 : Level
    {
        public Level4() : base()
        {
        }

        /// <summary>
        /// Creates the array anew on every call and assigns it to the inherited levelMatrix field
        /// before returning the same reference.
        /// </summary>
        public override string[,] GetLevelMatrix()
        {
            levelMatrix = new string[,] { 
                { "b0", "b0", "f4", "f0nD1|0", "f1", "b0", "b0" },
                { "b0", "b0", "f0m2", "f0m3", "f0m5", "b0", "b0" },
                { "b0", "b0", "f0m2", "f0m3", "f0m5", "b0", "b0" },
                { "b0", "b0", "f0p10", "f0p10", "f0p10", "b0", "b0" },
                { "b0", "b0", "f3", "f0", "f2", "b0", "b0" },
                { "b0", "b0", "b1", "f0eD3|0", "b4", "b0", "b0" },
                { "b0", "b0", "b0", "f6g0", "b0", "b0", "b0" } };
            return levelMatrix;
        }

        public override string GetTitle()
        {
            return "Tens and tenths";
        }
    }
}
