/*
 * Supplies the layout and the title of one Numbers puzzle by overriding the Level base class.
 */
namespace Numbers
{
    public class Level8 : Level
    {
        public Level8() : base()
        {
        }

        /// <summary>
        /// Each call allocates a new seven-by-seven array, keeps it in levelMatrix and returns it,
        /// so the returned grid is never shared with an earlier call.
        /// </summary>
        public override string[,] GetLevelMatrix()
        {
            levelMatrix = new string[,] {
                { "f4a1r", "f0", "f0", "f0", "f0v0", "f0", "f1" },
                { "f0a10r", "f0n444", "b4", "b1", "f0T24", "b8", "f0L4" },
                { "f0a100r", "f2", "b0", "b2", "f0G0", "b0", "f0" },
                { "b0", "b0", "f7K3", "f0L4", "f0", "b0", "f0" },
                { "b0", "b0", "b0", "b5", "f0v0", "b6", "f0" },
                { "b0", "b0", "b0", "f4L3", "f0", "f0K4", "f2K4" },
                { "b0", "b0", "b0", "f6g0", "b4", "b0", "b0" }};
            return levelMatrix;
        }

        public override string GetTitle()
        {
            return "Go figure";
        }
    }
}
