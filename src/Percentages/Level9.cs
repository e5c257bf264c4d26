/*
 * Supplies the cell layout and the title of one Percentages level as Level overrides, with the
 * namespace keeping it apart from same-named classes elsewhere.
 */
namespace Percentages
{
    public class Level9 : Level
    {
        public Level9() : base()
        {
        }

        /// <summary>
        /// Allocates a new seven-by-seven array for each call, keeps it in levelMatrix and returns
        /// it, so no two callers share one grid.
        /// </summary>
        public override string[,] GetLevelMatrix()
        {
            levelMatrix = new string[,] { 
                { "b0", "f4v0", "f0", "f0nD256|0", "f0", "f1v0", "b0" },
                { "b0", "f0", "b8", "f0v0", "b8", "f0i25", "b0" },
                { "b0", "f0i100", "b0", "f0i50", "b0", "f0i25", "b0" },
                { "b0", "f0v0", "b6", "f0i50", "b0", "f0i25", "b0" },
                { "b0", "f3", "f0", "f0v0", "b0", "f0i25", "b0" },
                { "b0", "b0", "b5", "f0", "b6", "f0v0", "b0" },
                { "b0", "f7g0", "f0BD625|0", "f0", "f0", "f2", "b0" }};
            return levelMatrix;
        }

        public override string GetTitle()
        {
            return "Something of interest";
        }
    }
}
