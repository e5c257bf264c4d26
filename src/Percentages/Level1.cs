/*
 * A Percentages-area level whose Level overrides return a fixed seven-by-seven grid of cell codes
 * and a title; the namespace separates it from same-named level classes in other areas.
 */
namespace Percentages
{
    public class Level1 : Level
    {
        public Level1() : base()
        {
        }

        /// <summary>
        /// Creates a new array on each call, stores it in the inherited levelMatrix field and
        /// returns that same reference.
        /// </summary>
        public override string[,] GetLevelMatrix()
        {
            levelMatrix = new string[,] { 
                    { "b0", "b0", "b0", "f8nD100|0", "b0", "b0", "b0" },
                    { "b0", "b0", "b2", "f0p1", "b3", "b0", "b0" },
                    { "b0", "b0", "f4", "f0m100", "f1", "b0", "b0" },
                    { "b0", "b0", "f0p2", "f0b9", "f0p4", "b0", "b0" },
                    { "b0", "b0", "f3", "f0", "f2", "b0", "b0" },
                    { "b0", "b0", "b1", "f0eD4|0", "b4", "b0", "b0" },
                    { "b0", "b0", "b0", "f6g0", "b0", "b0", "b0" } };
            return levelMatrix;
        }

        public override string GetTitle()
        {
            return "One in a hundred";
        }
    }
}
