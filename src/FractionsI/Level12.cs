/*
 * Defines one FractionsI level through a literal 7×7 grid of cell codes and a fixed title.
 */
using UnityEngine;

namespace FractionsI {
    public class Level12 : Level {
        public Level12() : base() { }

        public override string[,] GetLevelMatrix() {
            // Row 2 holds "f0m" codes and row 3 "f0d" codes, both with the numbers 2, 3, 5, 7 and
            // 11 in columns 1 to 5. levelMatrix[5, 3] is "f0eF22|21".
            levelMatrix = new string[7, 7]{{"b0", "f4", "f0", "f0Fa1|1", "f0", "f1", "b0", }, {"b0", "f0", "f0", "f0", "f0", "f0", "b0", }, {"b0", "f0m2", "f0m3", "f0m5", "f0m7", 
            "f0m11", "b0", }, {"b0", "f0d2", "f0d3", "f0d5", "f0d7", "f0d11", "b0", }, {"b0", "f0", "f0", "f0", "f0", "f0", "b0", }, {"b0", "f3", "f0", "f0eF22|21", "f0", "f2", 
            "b0", }, {"b0", "b0", "b0", "f6g0", "b0", "b0", "b0", }};

            return levelMatrix;
        }

        public override string GetTitle () {
            return "Make a break through";
        }
    }
}
