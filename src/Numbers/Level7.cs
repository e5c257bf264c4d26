/*
 * One Numbers-area level, expressed as Level overrides that return a constant grid of cell codes
 * and a title.
 */
namespace Numbers
{
    public class Level7 : Level
    {
        public Level7() : base()
        {
        }

        /// <summary>
        /// Stores the newly built seven-by-seven array in the inherited levelMatrix field and hands
        /// back the same reference; nothing here reads the field first.
        /// </summary>
        public override string[,] GetLevelMatrix()
        {
            levelMatrix = new string[,] {
                { "b0", "b0", "f7d2", "f0V0", "f5d2", "b0", "b0" },
                { "b0", "b0", "b1", "f0V0", "b4", "b0", "b0" },
                { "b0", "b0", "b0", "f0V0", "b0", "b0", "b0" },
                { "b0", "b0", "b2", "f0V0", "b3", "b0", "b0" },
                { "f7s2", "f0s2", "f0s2", "f0nD75|0", "f0a2", "f0a2", "f5a2" },
                { "b0", "b0", "b1", "f0eD0|0", "b4", "b0", "b0" },
                { "b0", "b0", "b0", "f6g0", "b0", "b0", "b0" }};
            return levelMatrix;
        }

        public override string GetTitle()
        {
            return "Digit fidget";
        }
    }
}
