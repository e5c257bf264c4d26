/*
 * Supplies one FractionsII level's literal grid of cell codes and a constant title.
 */
using UnityEngine;

namespace FractionsII {
    public class Level8 : Level {
        public Level8() : base() { }

        public override string[,] GetLevelMatrix() {
            // levelMatrix[0, 6] is "f1Fa0|1", in the top-right corner. Down column 0 and then
            // along row 6, the codes run "aF1|128", 64, 32, 16, 8, 4 and 2, followed by "f0e1" and
            // "f5g0".
            levelMatrix = new string[7, 7] { { "f4", "f0", "f0aF1|256", "f0aF1|1024", "f0aF1|4096", "f0", "f1Fa0|1" }, { "f0", "f0", "f0aF1|128", "f0aF1|512", "f0aF1|4096", "f0", "f0" }, { "f0", "f0", "f0aF1|128", "f0aF1|512", "f0aF1|2048", "f0", "f0" }, { "f0", "f0", "f0aF1|2048", "f0aF1|4096", "f0aF1|256", "f0", "f2" }, { "f0aF1|128", "b4", "b0", "b0", "b0", "b0", "b0" }, { "f0aF1|64", "b3", "b0", "b0", "b0", "b0", "b0" }, { "f3aF1|32", "f0aF1|16", "f0aF1|8", "f0aF1|4", "f0aF1|2", "f0e1", "f5g0" } };

            return levelMatrix;
        }

        public override string GetTitle () {
            return "Let's split";
        }
    }
}
