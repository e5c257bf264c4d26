/*
 * Supplies one Everything level as a literal 7×7 grid of cell codes, plus a constant title.
 */
using UnityEngine;

namespace Everything {
    public class Level2 : Level {
        public Level2() : base() { }

        public override string[,] GetLevelMatrix() {
            
            // The literal fixes the size at 7×7 whatever NoOfRows or NoOfColumns hold. Here
            // levelMatrix[2, 3] is "f0n16", and row 0 has only one cell that is not "b0".
            levelMatrix = new string[7, 7] { { "b0", "b0", "b0", "f8K4", "b0", "b0", "b0" }, { "b0", "b0", "b2", "f0s2", "b3", "b0", "b0" }, { "b0", "f7K4", "f0d2", "f0n16", "f0a2", "f5K4", "b0" }, { "b0", "b0", "b5", "f0m2", "b4", "b0", "b0" }, { "b0", "b0", "f4", 
            "f2K4", "b0", "b0", "b0" }, { "b0", "b0", "f0L4", "b7", "b0", "b0", "b0" }, { "b0", "b0", "f3L4", "f0L4", "f0L4", "f0e15", "f5g0" } };

            return levelMatrix;
        }

        public override string GetTitle () {
            return "Troublesome twos";
        }
    }
}
