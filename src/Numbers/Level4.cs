/*
 * A Level subclass holding a Numbers layout: seven rows of seven cell code strings, returned fresh
 * on each call, and a title.
 */
namespace Numbers
{
    public class Level4 : Level
    {
        public Level4() : base()
        {
        }

        /// <summary>
        /// Writes the grid into the inherited levelMatrix field and returns that same array, so the
        /// field and the result refer to one object until the next call.
        /// </summary>
        public override string[,] GetLevelMatrix()
        {
            levelMatrix = new string[,] { 
                { "f4a100", "f0a100", "f0a1", "f0n111", "f0a1", "f0a10", "f1a10" },
                { "f0", "f0", "f0", "f0", "f0", "f0", "f0" },
                { "f0v0", "b8", "f0v0", "b8", "f0v0", "b8", "f0v0" },
                { "f0T3", "b0", "f0T3", "b0", "f0T3", "b0", "f0T3" },
                { "f0G0", "b0", "f0G0", "b0", "f0G0", "b0", "f0G0" },
                { "f0e5", "b6", "f0e6", "b6", "f0e7", "b6", "f0e8" },
                { "f3", "f0", "f0", "f0g0", "f0", "f0", "f2" }};
            return levelMatrix;
        }

        public override string GetTitle()
        {
            return "Digi-to-tal";
        }
    }
}
