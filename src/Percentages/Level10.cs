/*
 * Defines one Percentages puzzle as data: a constant grid of cell code strings and a title, both
 * given through Level overrides.
 */
namespace Percentages
{
    public class Level10 : Level
    {
        public Level10() : base()
        {
        }

        /// <summary>
        /// Every row lists seven cells, as the rectangular initializer requires. The result
        /// replaces the inherited levelMatrix field and is returned.
        /// </summary>
        public override string[,] GetLevelMatrix()
        {
            levelMatrix = new string[,] { 
                { "b0", "b0", "f4", "f0nD100|0", "f1", "b0", "b0" },
                { "b0", "b0", "f0a20", "f0s20", "f0a20", "b0", "b0" },
                { "b0", "b0", "f0i50", "f0b9", "f0c50", "b0", "b0" },
                { "b0", "b0", "f0s20", "f0a20", "f0s20", "b0", "b0" },
                { "b0", "b0", "f3", "f0", "f2", "b0", "b0" },
                { "b0", "b0", "b1", "f0eD100|0", "b4", "b0", "b0" },
                { "b0", "b0", "b0", "f6g0", "b0", "b0", "b0" } };
            return levelMatrix;
        }

        public override string GetTitle()
        {
            return "Account balance";
        }
    }
}
