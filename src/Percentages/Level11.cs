/*
 * Defines one Percentages puzzle as Level overrides that return a fixed grid of cell codes, seven
 * rows of seven, and a title; the namespace separates it from Numbers.Level11.
 */
using System.Linq;

namespace Percentages
{
    public class Level11 : Level
    {
        public Level11() : base()
        {
        }

        /// <summary>
        /// Builds the array anew for every call, writes it to the inherited levelMatrix field and
        /// returns it, so each caller gets its own instance.
        /// </summary>
        public override string[,] GetLevelMatrix()
        {
            levelMatrix = new string[,] { 
                { "f4nD100|0", "f0", "f0a10", "f0", "f0a120", "f0", "f0s150" },
                { "f0", "b8", "f0", "b7", "b0", "b5", "f0" },
                { "f0s30", "b0", "f0i50", "f0", "f0a20", "f0", "f0a120" },
                { "f0", "b6", "f0", "f0b9", "f0", "b8", "f0" },
                { "f0a10", "f0", "f0s30", "f0", "f0s30", "b0", "f0a20" },
                { "f0", "b7", "b0", "b5", "f0", "b0", "f0BD990|0" },
                { "f3i100", "f0", "f0a20", "f0", "f2s10", "b0", "f6g0" } };
            return levelMatrix;
        }

        public override string GetTitle()
        {
            return "Change from a grand?";
        }
    }
}
