/*
 * Supplies one FractionsII level's constant 7×7 grid and name.
 */
using UnityEngine;

namespace FractionsII {
    public class Level3 : Level {
        public Level3() : base() { }

        public override string[,] GetLevelMatrix() {
            // Rows 0, 2 and 4 share a frame of "f7K1", "f0L4", "f0L3" and "f5K2". They differ only
            // in the "aF1|" numbers 3, 4 and 5 at column 1 and the "sF1|" numbers 4, 5 and 6 at
            // column 5.
            levelMatrix = new string[7, 7]{{"f7K1", "f0aF1|3", "f0L4", "f0Fa0|1", "f0L3", "f0sF1|4", "f5K2", }, {"b0", "b5", "f0", "f0K4", "f0", "b7", "b0", }, 
            {"f7K1", "f0aF1|4", "f0L4", "f0K3", "f0L3", "f0sF1|5", "f5K2", }, {"b0", "b5", "f0", "f0", "f0", "b7", "b0", }, {"f7K1", "f0aF1|5", "f0L4", "f0", "f0L3", 
            "f0sF1|6", "f5K2", }, {"b0", "b0", "b1", "f0L1", "b7", "b0", "b0", }, {"b0", "b0", "b0", "f3L2", "f0", "f0BF1|6", "f5g0", }};

            return levelMatrix;
        }

        public override string GetTitle () {
            return "Max out";
        }
    }
}
