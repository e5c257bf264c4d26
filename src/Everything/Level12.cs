/*
 * Hard-codes one Everything level: GetLevelMatrix builds a 7×7 grid of cell code strings and
 * GetTitle returns a fixed name.
 */
using UnityEngine;

namespace Everything {
    public class Level12 : Level {
        public Level12() : base() { }

        public override string[,] GetLevelMatrix() {
            // The outer braces are rows, so levelMatrix[0, 1] is "f4Fa8|1" and levelMatrix[6, 6]
            // is "f5g0". Each call allocates a new array and overwrites the inherited field.
            levelMatrix = new string[7, 7]{{"b0", "f4Fa8|1", "f0s2", "f0d3", "f1a5", "b0", "b0"}, {"b0", "f0a4", "f0m2", "f0a4", "f0m2", "f1a6", "b0"}, {"b0", "f0m3", "f0a4", "f0d3",
            "f0m10", "f0a4", "b0"}, {"b0", "f0s2", "f0d4", "f0a10", "f0a6", "f0d4", "b0"}, {"b0", "f0a3", "f0m3", "f0s2", "f0d4", "f0s1", "b0"}, {"b0", "f3", "f0", "f0", "f0", "f0", "b3"}, {
            "b0", "b0", "b0", "b0", "b1", "f2e8", "f5g0"}};

            return levelMatrix;
        }

        public override string GetTitle () {
            return "Extermin-8";
        }
    }
}
