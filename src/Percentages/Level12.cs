/*
 * A Level subclass for the Percentages area, holding one seven-by-seven layout of cell code
 * strings and its title.
 */
namespace Percentages
{
    public class Level12 : Level
    {
        public Level12() : base()
        {
        }

        /// <summary>
        /// Indexing is [row, column], starting from the first initializer row. The fresh array
        /// overwrites the inherited levelMatrix field before it is returned.
        /// </summary>
        public override string[,] GetLevelMatrix()
        {
            levelMatrix = new string[,] { 
                { "b0", "f4", "f0", "f0nD10|0", "f0", "f1", "b0" },
                { "b0", "f0", "f0a10", "f0a10", "f0a10", "f0", "b0" },
                { "b0", "f0", "f0", "f0", "f0", "f0", "b0" },
                { "b0", "f0", "f0i10", "f0i10", "f0i10", "f0", "b0" },
                { "b0", "f3", "f0", "f0", "f0", "f2", "b0" },
                { "b0", "b0", "b1", "f0eD43|1", "b4", "b0", "b0" },
                { "b0", "b0", "b0", "f6g0", "b0", "b0", "b0" } };
            return levelMatrix;
        }

        public override string GetTitle()
        {
            return "Back in ten";
        }
    }
}
