/*
 * Defines one Everything level through a literal 7×7 grid and a constant title string.
 */
using UnityEngine;

namespace Everything {
    public class Level7 : Level {
        public Level7() : base() { }

        public override string[,] GetLevelMatrix() {
            // Ten cells read "f0s10" (three in row 1, four in row 2, two in row 3, one in row 4),
            // and they surround "f0p10" at levelMatrix[2, 3].
            levelMatrix = new string[7, 7]{{"b0", "f4", "f0", "f0n1000", "f0", "f1", "b0", }, {"b0", "f0", "f0s10", "f0s10", "f0s10", "f0", "b0", }, {"b0", "f0s10", "f0s10", "f0p10", "f0s10", "f0s10", "b0", }, {"b0", "f0", "f0s10", "f0", "f0s10", "f0", "b0", }, {"b0", "f0", "f0", "f0s10", "f0", "f0", "b0", }, {"b0", "f3", "f0", "f0C0", "f0", "f2", "b0", }, {"b0", "b0", "b1", "f6g0", "b4", "b0", "b0", }};
            return levelMatrix;
        }

        public override string GetTitle () {
            return "10% inspiration";
        }
    }
}
