/*
 * A Level subclass carrying one Percentages layout, seven rows by seven columns of cell code
 * strings, and its title.
 */
namespace Percentages
{
    public class Level7 : Level
    {
        public Level7() : base()
        {
        }

        /// <summary>
        /// Rebuilds the grid on each call and stores it in the inherited levelMatrix field, which
        /// always ends up holding the last grid returned.
        /// </summary>
        public override string[,] GetLevelMatrix()
        {
            levelMatrix = new string[,] { 
                { "f7K4", "f0i25", "f0", "f0", "f0", "f0c25", "f5K3" },
                { "b0", "b5", "f0", "f0nD80|0", "f0", "b7", "b0" },
                { "f7K4", "f0i30", "f0", "f0", "f0", "f0c20", "f5K3" },
                { "b0", "b0", "b1", "f0L4", "b4", "b0", "b0" },
                { "b0", "b0", "b0", "f0L3", "b0", "b0", "b0" },
                { "b0", "b0", "b0", "f0eD80|0", "b0", "b0", "b0" },
                { "b0", "b0", "b0", "f6g0", "b0", "b0", "b0" } };
            return levelMatrix;
        }

        public override string GetTitle()
        {
            return "The grand old Duke";
        }
    }
}
