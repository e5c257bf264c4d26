/*
 * Hard-codes one FractionsI level. GetLevelMatrix stores the 7×7 literal in the inherited field
 * and returns it, and GetTitle returns a constant.
 */
using UnityEngine;

namespace FractionsI {
    public class Level2 : Level {
        public Level2() : base() { }

        public override string[,] GetLevelMatrix() {
            // One row per source line. Outside row 0, every cell except column 3 is "b0", and
            // column 3 runs from "f0v0" down to "f6g0" at levelMatrix[6, 3]. levelMatrix[0, 2] is
            // "f7d2".
            levelMatrix = new string[7, 7]
                                    {{"b0", "b0", "f7d2", "f0Fa0|1", "f5a1r", "b0", "b0"},
                                     {"b0", "b0", "b0", "f0v0", "b0", "b0", "b0"},
                                     {"b0", "b0", "b0", "f0m2", "b0", "b0", "b0"},
                                     {"b0", "b0", "b0", "f0", "b0", "b0", "b0"},
                                     {"b0", "b0", "b0", "f0a1", "b0", "b0", "b0"},
                                     {"b0", "b0", "b0", "f0e2", "b0", "b0", "b0"},
                                     {"b0", "b0", "b0", "f6g0", "b0", "b0", "b0"}};

            return levelMatrix;
        }

        public override string GetTitle () {
            return "Not whole-istic";
        }
    }
}
