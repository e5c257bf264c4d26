/*
 * A Level subclass for the Numbers area that returns a fixed seven-by-seven grid of cell code
 * strings and a title.
 */
namespace Numbers
{
    public class Level11 : Level
    {
        public Level11() : base()
        {
        }

        /// <summary>
        /// Assigns a newly built array to the inherited levelMatrix field before returning it, so
        /// each call replaces the stored grid and no two calls share one instance.
        /// </summary>
        public override string[,] GetLevelMatrix()
        {
            levelMatrix = new string[,] { 
                { "f4s10", "f0s10", "f0s10", "f0n800", "f0a10", "f0a10", "f1a10" },
                { "f3s1", "f0s1", "f0s1", "f0", "f0a1", "f0a1", "f2a1" },
                { "b0", "b0", "b1", "f0v0", "b4", "b0", "b0" },
                { "b0", "b0", "b0", "f0G0r", "b0", "b0", "b0" },
                { "b0", "b0", "b0", "f0G0r", "b0", "b0", "b0" },
                { "b0", "b0", "b0", "f0e4", "b0", "b0", "b0" },
                { "b0", "b0", "b0", "f6g0", "b0", "b0", "b0" } };
            return levelMatrix;
        }

        public override string GetTitle()
        {
            return "Four-mulation";
        }
    }
}
