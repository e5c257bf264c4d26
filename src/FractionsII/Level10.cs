/*
 * Supplies one FractionsII level as a fixed 7×7 grid of code strings and a title.
 */
using UnityEngine;

namespace FractionsII {
    public class Level10 : Level {
        public Level10() : base() { }

        public override string[,] GetLevelMatrix() {
            // Rows 1–2 hold "f0m2" and "f0mF1|2" in column 2 and "f0mF1|5" and "f0m5" in column 4.
            // Below them, column 3 runs "f0L4", "f0L4", "f0e1" and "f6g0".
            levelMatrix = new string[7, 7] { { "b0", "b0", "f4s1", "f0Fa8|1", "f1s1", "b0", "b0" }, { "b0", "b2", "f0m2", "f0", "f0mF1|5", "b3", "b0" }, { "b0", "f7K4", "f0mF1|2", "f0", "f0m5", "f5K4", "b0" }, { "b0", "b0", "b1", "f0L4", "b4", "b0", "b0" }, { "b0", "b0", "b0", "f0L4", "b0", "b0", "b0" }, { "b0", "b0", "b0", "f0e1", "b0", "b0", "b0" }, { "b0", "b0", "b0", "f6g0", "b0", "b0", "b0" } };

            return levelMatrix;
        }

        public override string GetTitle () {
            return "One hit wonder";
        }
    }
}
