/*
 * Supplies one Everything level's 7×7 grid of cell codes and its title, both fixed.
 */
using UnityEngine;

namespace Everything {
    public class Level8 : Level {
        public Level8() : base() { }

        public override string[,] GetLevelMatrix() {
            // Rows 1 and 3 hold "f0ap1|2" through "f0ap10|2" in order, five per row between "f7K4"
            // and "f5K4". levelMatrix[6, 0] is "f7g0".
            levelMatrix = new string[7, 7]{{"b2", "f4", "f0", "f0n0", "f0", "f1", "b3", }, {"f7K4", "f0ap1|2", "f0ap2|2", "f0ap3|2", "f0ap4|2", "f0ap5|2", "f5K4", }, {"b5", 
            "f0", "f0", "f0", "f0", "f0", "b7", }, {"f7K4", "f0ap6|2", "f0ap7|2", "f0ap8|2", "f0ap9|2", "f0ap10|2", "f5K4", }, {"b1", "f3", "f0", "f0", "f0", "f0", "b4", 
            }, {"b0", "b0", "b0", "b0", "b5", "f0m-1", "b0", }, {"f7g0", "f0e0", "f0L4", "f0L4", "f0L4", "f2L4", "b0", }};

            return levelMatrix;
        }

        public override string GetTitle () {
            return "In the balance";
        }
    }
}
