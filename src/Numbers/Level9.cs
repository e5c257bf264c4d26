/*
 * A Numbers-area Level subclass whose overrides provide a grid of cell code strings, seven rows by
 * seven columns, and a title; the namespace separates it from same-named classes in other areas.
 */
namespace Numbers
{
    public class Level9 : Level
    {
        public Level9() : base()
        {
        }

        /// <summary>
        /// The grid is rebuilt on every call and assigned to the inherited levelMatrix field before
        /// it is returned, so the field always holds the most recently returned array.
        /// </summary>
        public override string[,] GetLevelMatrix()
        {
            levelMatrix = new string[,] {
                { "f4a100", "f0a10", "f1a1", "b0", "f4P0", "f0V0", "f1V0" },
                { "f0a100", "f0a10", "f0a1", "b0", "f3g0", "f0P0", "f0V0" },
                { "f0a100", "f0a10", "f0a1", "b0", "b0", "b5", "f0V0" },
                { "f0", "f0", "f0", "b0", "f4U0", "f0U0", "f0P0" },
                { "f0", "f0n111", "f2", "b0", "f0P0", "f0U0", "f0U0" },
                { "f0P0", "b7", "b0", "f0V0", "f0V0", "f0P0", "f0V0" },
                { "f3V0", "f0U0", "f0P0", "f0U0", "f0P0", "f0V0", "f2V0" }};
            return levelMatrix;
        }

        public override string GetTitle()
        {
            return "Significant figures";
        }
    }
}
