/*
 * Hard-codes one FractionsI level: GetLevelMatrix returns a 7×7 grid of code strings and GetTitle
 * a constant name. GetInstruction and GetResource keep the base defaults.
 */
using UnityEngine;

namespace FractionsI {
    public class Level1 : Level {
        public Level1() : base() { }

        public override string[,] GetLevelMatrix() {
            // Each source line is one row, read left to right as columns 0 to 6. Below row 0 only
            // column 3 differs from "b0", running from "f0v0" down to "f6j0" at levelMatrix[6, 3].
            levelMatrix = new string[7, 7]
                                    {{"b0", "b0", "f7g0", "f0Fa0|1", "f5a1r", "b0", "b0"},
                                     {"b0", "b0", "b0", "f0v0", "b0", "b0", "b0"},
                                     {"b0", "b0", "b0", "f0m2", "b0", "b0", "b0"},
                                     {"b0", "b0", "b0", "f0", "b0", "b0", "b0"},
                                     {"b0", "b0", "b0", "f0a1", "b0", "b0", "b0"},
                                     {"b0", "b0", "b0", "f0e2", "b0", "b0", "b0"},
                                     {"b0", "b0", "b0", "f6j0", "b0", "b0", "b0"}};

            return levelMatrix;
        }

        public override string GetTitle () {
            return "Don't believe it";
        }
    }
}
